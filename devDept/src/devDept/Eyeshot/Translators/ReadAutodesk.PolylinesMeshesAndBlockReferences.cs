/*
 * Converts polylines, 3D faces, meshes, block references, dimensions and leaders read through the
 * Teigha database API into Eyeshot entities. The dispatcher elsewhere calls one Read method per
 * source entity; most cast it to its concrete Teigha type, build an Eyeshot entity, then call
 * ApplyEntityProperties with the shared ReadEntityData before returning it. The dimension readers
 * and the leader reader first offer the entity to TryExplodeDimension, which takes over whenever
 * the ExplodeDimensions flag is set. Block references use the xref prefix and duplicated-name
 * table in ReadEntityData to resolve their block name.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Eyeshot.Translators
{
    public partial class ReadAutodesk : ReadFileAsyncWithDrawings
    {
        /// <summary>
        /// Builds a LinearPath when the polyline has no bulges, otherwise a CompositeCurve of lines
        /// and arcs. polylineType 2 selects the OdDbPolyline reading path; any other value reads
        /// the curve as an OdDb2dPolyline. Vertex X and Y are mapped through plane.PointAt at the
        /// polyline's elevation, so the result lies in that plane. Returns null if every bulged
        /// segment is degenerate.
        /// </summary>
        private devDept.Eyeshot.Entities.ICurve ConvertPolylineToCurve(Teigha.TD.OdDbCurve curve, int polylineType, int vertexCount, devDept.Geometry.Plane plane, bool hasBulges, ReadAutodesk.ReadEntityData data)
        {
            // Straight-only branch: collects the vertices into one point list and keeps a single
            // width value for the whole path.
            if (!hasBulges)
            {
                System.Collections.Generic.List<devDept.Geometry.Point3D> points = new System.Collections.Generic.List<devDept.Geometry.Point3D>();
                double width;
                // A lightweight polyline exposes its vertices by index, while the 2D polyline
                // branch walks vertex objects with an iterator.
                if (polylineType == 2)
                {
                    Teigha.TD.OdDbPolyline polyline = curve as Teigha.TD.OdDbPolyline;
                    width = polyline.getConstantWidth();
                    for (int i = 0; i < vertexCount; i++)
                    {
                        Teigha.Core.OdGePoint2d point = new Teigha.Core.OdGePoint2d();
                        polyline.getPointAt((uint)(i % vertexCount), point);
                        points.Add(plane.PointAt(point.x, point.y, polyline.elevation())); // fixed Z with polyline 2D
                    }
                }
                else
                {
                    Teigha.TD.OdDb2dPolyline polyline2d = curve as Teigha.TD.OdDb2dPolyline;
                    // defaultStartWidth is only a fallback; each vertex visited overwrites width,
                    // so the last readable vertex's start width ends up as GlobalWidth.
                    width = polyline2d.defaultStartWidth();
                    Teigha.TD.OdDbObjectIterator iterator = polyline2d.vertexIterator();
                    iterator.start();
                    while (!iterator.done())
                    {
                        // Each vertex is opened read-only and disposed at the end of the using
                        // block; entries that are not OdDb2dVertex are skipped and add no point.
                        using (Teigha.TD.OdDbObject vertexObject = iterator.objectId().openObject(Teigha.TD.OpenMode.kForRead, false))
                        {
                            Teigha.TD.OdDb2dVertex vertex = vertexObject as Teigha.TD.OdDb2dVertex;
                            if (vertex != null)
                            {
                                width = vertex.startWidth();
                                points.Add(plane.PointAt(vertex.position().x, vertex.position().y, polyline2d.elevation()));
                            }
                        }
                        iterator.step();
                    }
                }
                // A closed polyline gets its first point repeated at the end so the LinearPath
                // draws the closing segment, unless the last point already equals the first.
                if (curve.isClosed() && !points[0].Equals(System.Linq.Enumerable.Last(points)))
                {
                    points.Add((devDept.Geometry.Point3D)points[0].Clone());
                }
                // Only one width survives per path; per-vertex width changes are not carried over.
                devDept.Eyeshot.Entities.LinearPath linearPath = new devDept.Eyeshot.Entities.LinearPath((System.Collections.Generic.ICollection<devDept.Geometry.Point3D>)points);
                linearPath.GlobalWidth = width;
                ApplyEntityProperties(linearPath, curve, data);
                return linearPath;
            }
            // Bulged branch: every segment is turned into a Line or an Arc; the bulge of a vertex
            // describes the segment that starts at it.
            System.Collections.Generic.List<devDept.Eyeshot.Entities.ICurve> curves = new System.Collections.Generic.List<devDept.Eyeshot.Entities.ICurve>();
            Teigha.Core.OdGePoint2d[] points2d = null;
            Teigha.Core.OdGePoint3d[] points3d = null;
            // bulges is sized from vertexCount, so vertexCount must be at least the number of
            // vertices the iterator yields in the 2D polyline branch.
            double[] bulges = new double[vertexCount];
            double elevation;
            if (polylineType == 2)
            {
                Teigha.TD.OdDbPolyline polyline = curve as Teigha.TD.OdDbPolyline;
                elevation = polyline.elevation();
                points2d = new Teigha.Core.OdGePoint2d[vertexCount];
                for (int i = 0; i < vertexCount; i++)
                {
                    points2d[i] = new Teigha.Core.OdGePoint2d();
                    polyline.getPointAt((uint)i, points2d[i]);
                    bulges[i] = polyline.getBulgeAt((uint)i);
                }
            }
            else
            {
                Teigha.TD.OdDb2dPolyline polyline2d = curve as Teigha.TD.OdDb2dPolyline;
                elevation = polyline2d.elevation();
                // index advances only for readable OdDb2dVertex objects, keeping points3d and
                // bulges aligned slot by slot.
                int index = 0;
                points3d = new Teigha.Core.OdGePoint3d[vertexCount];
                Teigha.TD.OdDbObjectIterator iterator = polyline2d.vertexIterator();
                iterator.start();
                while (!iterator.done())
                {
                    using (Teigha.TD.OdDbObject vertexObject = iterator.objectId().openObject(Teigha.TD.OpenMode.kForRead, false))
                    {
                        Teigha.TD.OdDb2dVertex vertex = vertexObject as Teigha.TD.OdDb2dVertex;
                        if (vertex != null)
                        {
                            points3d[index] = vertex.position();
                            bulges[index++] = vertex.bulge();
                        }
                    }
                    iterator.step();
                }
            }
            // Closed polylines run one more segment, from the last vertex back to vertex 0. With
            // vertexCount 4: closed gives segments 0-1, 1-2, 2-3, 3-0; open gives 0-1, 1-2, 2-3.
            int segmentEnd = curve.isClosed() ? vertexCount + 1 : vertexCount;
            for (int i = 0; i < segmentEnd - 1; i++)
            {
                devDept.Geometry.Point2D start, end;
                if (polylineType == 2)
                {
                    start = new devDept.Geometry.Point2D(ToDoubleArray(points2d[i]));
                    // The modulo wraps only on the closing segment of a closed polyline, where i +
                    // 1 equals vertexCount.
                    end = new devDept.Geometry.Point2D(ToDoubleArray(points2d[(i + 1) % vertexCount]));
                }
                else
                {
                    start = new devDept.Geometry.Point2D(PointToArray(points3d[i]));
                    end = new devDept.Geometry.Point2D(PointToArray(points3d[(i + 1) % vertexCount]));
                }
                // Zero-length segments, such as coincident consecutive vertices, produce no curve.
                if (!start.Equals(end))
                {
                    double bulge = bulges[i];
                    if (bulge == 0)
                    {
                        devDept.Eyeshot.Entities.Line line = new devDept.Eyeshot.Entities.Line(plane.PointAt(start.X, start.Y, elevation), plane.PointAt(end.X, end.Y, elevation));
                        curves.Add(line);
                    }
                    else
                    {
                        // Bulge is the tangent of a quarter of the arc's included angle; its sign
                        // gives the turning direction, positive being counter-clockwise.
                        double chord = devDept.Geometry.Vector2D.Subtract(end, start).Length;
                        if (chord > 0)
                        {
                            // Sagitta is the arc's height above the chord midpoint. Example: chord
                            // 2, bulge 1 gives sagitta 1.
                            double sagitta = chord / 2 * bulge;
                            // From the chord/sagitta relation r = ((c/2)^2 + s^2) / (2s). For
                            // chord 2 and bulge 1 this is (1 + 1) / 2 = 1, a semicircle; for bulge
                            // 0.5 it is 1.25 / 1 = 1.25. A negative bulge makes both sagitta and
                            // radius negative.
                            double radius = (chord / 2 * (chord / 2) + sagitta * sagitta) / (2 * sagitta);
                            double centerDistance = radius - sagitta;
                            // Sweep is four times atan(bulge): bulge 1 gives PI, bulge 0.5 about
                            // 1.855 rad. A negative bulge gives a negative sweep, so the end angle
                            // falls below the start angle.
                            double sweep = System.Math.Atan(bulge) * 4;
                            devDept.Geometry.Point2D midPoint = start + 0.5 * (end - start);
                            // normal is the chord direction turned 90 degrees counter-clockwise.
                            // centerDistance is positive for positive bulges (0.75 for chord 2,
                            // bulge 0.5) and negative for negative ones, placing the center left
                            // or right of the chord. For bulge 1 it is 0, so the center is the
                            // chord midpoint.
                            devDept.Geometry.Vector2D normal = new devDept.Geometry.Vector2D(-(end.Y - start.Y), end.X - start.X);
                            normal.Normalize();
                            devDept.Geometry.Vector2D offset = centerDistance * normal;
                            devDept.Geometry.Point2D center = new devDept.Geometry.Point2D(midPoint.X + offset.X, midPoint.Y + offset.Y);
                            // The start angle is measured from the center to the segment's start
                            // point in the 2D coordinates of the polyline.
                            double startAngle = devDept.Geometry.Utility.ArcTanProblem(start.X - center.X, start.Y - center.Y);
                            // Arcs with a near-zero radius or sweep are dropped rather than added
                            // to the composite.
                            if (System.Math.Abs(radius) > 1.0E-12 && System.Math.Abs(sweep) > 1.0E-12)
                            {
                                // The radius is passed as its absolute value because the sign has
                                // already been applied to the center position and the sweep.
                                devDept.Eyeshot.Entities.Arc arc = new devDept.Eyeshot.Entities.Arc(plane, plane.PointAt(center.X, center.Y, elevation), System.Math.Abs(radius), startAngle, startAngle + sweep);
                                curves.Add(arc);
                            }
                        }
                    }
                }
            }
            // No usable segment means no entity; callers receive null.
            if (curves.Count == 0)
            {
                return null;
            }
            // The composite is created empty and gets the source properties before its CurveList
            // is filled. The individual lines and arcs receive no properties of their own.
            devDept.Eyeshot.Entities.CompositeCurve composite = new devDept.Eyeshot.Entities.CompositeCurve(new devDept.Eyeshot.Entities.ICurve[0]);
            ApplyEntityProperties(composite, curve, data);
            composite.CurveList = curves;
            return composite;
        }

        /// <summary>
        /// Reads a 3D polyline as a LinearPathEx using the vertices' world positions directly, with
        /// no plane mapping or elevation.
        /// </summary>
        private devDept.Eyeshot.Entities.Entity Read3dPolyline(Teigha.TD.OdDbEntity entity, ReadAutodesk.ReadEntityData data)
        {
            Teigha.TD.OdDb3dPolyline polyline = entity as Teigha.TD.OdDb3dPolyline;
            System.Collections.Generic.List<devDept.Geometry.Point3D> points = new System.Collections.Generic.List<devDept.Geometry.Point3D>();
            Teigha.TD.OdDbObjectIterator iterator = polyline.vertexIterator();
            iterator.start();
            while (!iterator.done())
            {
                // The vertex entity is disposed after its position is copied; anything other than
                // an OdDb3dPolylineVertex is skipped.
                using (Teigha.TD.OdDbObject vertexObject = iterator.entity())
                {
                    Teigha.TD.OdDb3dPolylineVertex vertex = vertexObject as Teigha.TD.OdDb3dPolylineVertex;
                    if (vertex != null)
                    {
                        points.Add(new devDept.Geometry.Point3D(PointToArray(vertex.position())));
                    }
                }
                iterator.step();
            }
            // As with 2D polylines, a closed 3D polyline is made explicitly closed by repeating
            // its first point unless the last point already matches.
            if (polyline.isClosed() && !points[0].Equals(System.Linq.Enumerable.Last(points)))
            {
                points.Add((devDept.Geometry.Point3D)points[0].Clone());
            }
            LinearPathEx linearPath = new LinearPathEx((System.Collections.Generic.IList<devDept.Geometry.Point3D>)points);
            ApplyEntityProperties(linearPath, polyline, data);
            return linearPath;
        }

        /// <summary>
        /// Converts a 3D face into a Triangle when its last two corners coincide, otherwise into a
        /// Quad, carrying over per-edge visibility as bit flags.
        /// </summary>
        private devDept.Eyeshot.Entities.Entity ReadFace(Teigha.TD.OdDbEntity entity, ReadAutodesk.ReadEntityData data)
        {
            Teigha.TD.OdDbFace face = entity as Teigha.TD.OdDbFace;
            devDept.Geometry.Point3D[] corners = new devDept.Geometry.Point3D[4];
            for (ushort i = 0; i < 4; i++)
            {
                Teigha.Core.OdGePoint3d vertex = new Teigha.Core.OdGePoint3d();
                face.getVertexAt(i, vertex);
                corners[i] = new devDept.Geometry.Point3D(PointToArray(vertex));
            }
            // The four corners are always read; a third and fourth corner that compare equal mark
            // the face as a triangle.
            if (corners[2] == corners[3])
            {
                devDept.Eyeshot.Entities.Triangle triangle = new devDept.Eyeshot.Entities.Triangle(corners[0], corners[1], corners[2]);
                // Edge i visible sets bit 1 << i, so edges 0 and 2 visible give flag 5. A triangle
                // uses bits 1, 2 and 4 only.
                triangle.VisibleEdgeFlag = 0;
                if (face.isEdgeVisibleAt(0))
                {
                    triangle.VisibleEdgeFlag |= 1;
                }
                if (face.isEdgeVisibleAt(1))
                {
                    triangle.VisibleEdgeFlag |= 2;
                }
                if (face.isEdgeVisibleAt(2))
                {
                    triangle.VisibleEdgeFlag |= 4;
                }
                ApplyEntityProperties(triangle, face, data);
                return triangle;
            }
            // Four distinct corners: a Quad with bits 1, 2, 4 and 8 for edges 0 to 3; all edges
            // visible give 15.
            devDept.Eyeshot.Entities.Quad quad = new devDept.Eyeshot.Entities.Quad(corners[0], corners[1], corners[2], corners[3]);
            quad.VisibleEdgeFlag = 0;
            if (face.isEdgeVisibleAt(0))
            {
                quad.VisibleEdgeFlag |= 1;
            }
            if (face.isEdgeVisibleAt(1))
            {
                quad.VisibleEdgeFlag |= 2;
            }
            if (face.isEdgeVisibleAt(2))
            {
                quad.VisibleEdgeFlag |= 4;
            }
            if (face.isEdgeVisibleAt(3))
            {
                quad.VisibleEdgeFlag |= 8;
            }
            ApplyEntityProperties(quad, face, data);
            return quad;
        }

        /// <summary>
        /// Thin wrapper: the mesh is built by ConvertPolyFaceMesh and only then gets the source
        /// entity's properties.
        /// </summary>
        private devDept.Eyeshot.Entities.Entity ReadPolyFaceMesh(Teigha.TD.OdDbEntity entity, ReadAutodesk.ReadEntityData data)
        {
            Teigha.TD.OdDbPolyFaceMesh polyFaceMesh = entity as Teigha.TD.OdDbPolyFaceMesh;
            devDept.Eyeshot.Entities.Mesh mesh = ConvertPolyFaceMesh(polyFaceMesh);
            ApplyEntityProperties(mesh, polyFaceMesh, data);
            return mesh;
        }

        /// <summary>
        /// Builds an Eyeshot Mesh from a polyface mesh whose iterator yields both vertex records
        /// and face records. Face records refer to vertices by 1-based index, so the vertex list
        /// order is the order the iterator yields vertex records.
        /// </summary>
        private devDept.Eyeshot.Entities.Mesh ConvertPolyFaceMesh(Teigha.TD.OdDbPolyFaceMesh polyFaceMesh)
        {
            devDept.Eyeshot.Entities.Mesh mesh = new devDept.Eyeshot.Entities.Mesh();
            // The capacity hint comes from numVertices; the list still grows only as vertex
            // records are met.
            System.Collections.Generic.List<devDept.Geometry.Point3D> vertices = new System.Collections.Generic.List<devDept.Geometry.Point3D>((int)polyFaceMesh.numVertices());
            System.Collections.Generic.List<devDept.Geometry.IndexTriangle> triangles = new System.Collections.Generic.List<devDept.Geometry.IndexTriangle>();
            Teigha.TD.OdDbObjectIterator iterator = polyFaceMesh.vertexIterator();
            iterator.start();
            while (!iterator.done())
            {
                using (Teigha.TD.OdDbObject item = iterator.entity())
                {
                    // Vertex records are appended in order; their position in the list is what
                    // face indices later refer to.
                    if (item is Teigha.TD.OdDbPolyFaceMeshVertex)
                    {
                        Teigha.Core.OdGePoint3d position = ((Teigha.TD.OdDbPolyFaceMeshVertex)item).position();
                        vertices.Add(new devDept.Geometry.Point3D(PointToArray(position)));
                    }
                    else if (item is Teigha.TD.OdDbFaceRecord)
                    {
                        Teigha.TD.OdDbFaceRecord faceRecord = (Teigha.TD.OdDbFaceRecord)item;
                        // A face record holds up to four signed vertex indices. A negative sign
                        // marks the following edge as invisible, so only the absolute value is
                        // used as an index, and 0 means an unused slot.
                        int first = faceRecord.getVertexAt(0);
                        int second = faceRecord.getVertexAt(1);
                        int third = faceRecord.getVertexAt(2);
                        int fourth = faceRecord.getVertexAt(3);
                        // At least three indices must be set; faces with fewer contribute nothing.
                        if (first != 0 && second != 0 && third != 0)
                        {
                            // The first triangle uses slots 1, 2 and 3 and is added only when
                            // their absolute indices are pairwise distinct. Indices are shifted to
                            // 0-based, so record 1, -2, 3 becomes triangle 0, 1, 2.
                            if (System.Math.Abs(first) != System.Math.Abs(second) && System.Math.Abs(first) != System.Math.Abs(third) && System.Math.Abs(second) != System.Math.Abs(third))
                            {
                                triangles.Add(new devDept.Geometry.SmoothTriangle(System.Math.Abs(first) - 1, System.Math.Abs(second) - 1, System.Math.Abs(third) - 1));
                            }
                            // A set fourth slot adds a second triangle from slots 1, 3 and 4,
                            // splitting the quad along its 1-3 diagonal. Record 1, -2, 3, 4 yields
                            // triangles 0,1,2 and 0,2,3; record 5, 6, 7, 0 yields only 4,5,6.
                            if (third != fourth && fourth != 0 && System.Math.Abs(first) != System.Math.Abs(third) && System.Math.Abs(first) != System.Math.Abs(fourth) && System.Math.Abs(third) != System.Math.Abs(fourth))
                            {
                                triangles.Add(new devDept.Geometry.SmoothTriangle(System.Math.Abs(first) - 1, System.Math.Abs(third) - 1, System.Math.Abs(fourth) - 1));
                            }
                        }
                    }
                }
                iterator.step();
            }
            // Triangles and vertices are assigned in one step at the end; the mesh is set to
            // compile only when regenerated.
            mesh.Triangles = triangles.ToArray();
            ((devDept.Eyeshot.Entities.Entity)mesh).Vertices = vertices.ToArray();
            ((devDept.Eyeshot.Entities.Entity)mesh).RegenMode = devDept.Eyeshot.Entities.regenType.CompileOnly;
            return mesh;
        }

        /// <summary>
        /// Converts an M x N polygon mesh grid into a triangulated Mesh, two triangles per grid
        /// cell, with wrap-around cells added for closed directions.
        /// </summary>
        private devDept.Eyeshot.Entities.Entity ReadPolygonMesh(Teigha.TD.OdDbEntity entity, ReadAutodesk.ReadEntityData data)
        {
            Teigha.TD.OdDbPolygonMesh polygonMesh = entity as Teigha.TD.OdDbPolygonMesh;
            int mSize = polygonMesh.mSize();
            int nSize = polygonMesh.nSize();
            devDept.Eyeshot.Entities.Mesh mesh = new devDept.Eyeshot.Entities.Mesh();
            // rows and columns count grid lines used for cells; closing a direction adds one line
            // so the last cell connects back to the first.
            int rows = mSize;
            int columns = nSize;
            if (polygonMesh.isMClosed())
            {
                rows++;
            }
            if (polygonMesh.isNClosed())
            {
                columns++;
            }
            // Example: a 3 x 4 open mesh has 2 * 3 cells and 12 triangles; closing M gives 3 * 3
            // cells and 18 triangles.
            mesh.Triangles = new devDept.Geometry.IndexTriangle[(rows - 1) * (columns - 1) * 2];
            System.Collections.Generic.List<devDept.Geometry.Point3D> vertices = new System.Collections.Generic.List<devDept.Geometry.Point3D>();
            Teigha.TD.OdDbObjectIterator iterator = polygonMesh.vertexIterator();
            iterator.start();
            while (!iterator.done())
            {
                // Every item from the iterator is opened and cast straight to
                // OdDbPolygonMeshVertex; its position is appended in iterator order.
                using (Teigha.TD.OdDbPolygonMeshVertex vertex = (Teigha.TD.OdDbPolygonMeshVertex)iterator.objectId().openObject(Teigha.TD.OpenMode.kForRead, false))
                {
                    vertices.Add(new devDept.Geometry.Point3D(PointToArray(vertex.position())));
                }
                iterator.step();
            }
            ((devDept.Eyeshot.Entities.Entity)mesh).Vertices = vertices.ToArray();
            int triangleIndex = 0;
            // Vertices are taken as row-major, vertex (row, column) at index column + nSize * row,
            // so the iterator must yield mSize * nSize vertices in that order.
            for (int row = 0; row < rows - 1; row++)
            {
                for (int column = 0; column < columns - 1; column++)
                {
                    // The modulo by the real sizes wraps the extra closing row or column back to
                    // index 0; in an open direction the next index never reaches the size, so no
                    // wrap occurs.
                    int nextRow = (row + 1) % mSize;
                    int nextColumn = (column + 1) % nSize;
                    // Each cell is split along the diagonal from (row, column) to (nextRow,
                    // nextColumn): first the triangle through the next column on the same row,
                    // then the one through the next row on the same column.
                    mesh.Triangles[triangleIndex++] = new devDept.Geometry.IndexTriangle(column + nSize * row, nextColumn + nSize * row, nextColumn + nSize * nextRow);
                    mesh.Triangles[triangleIndex++] = new devDept.Geometry.IndexTriangle(column + nSize * row, nextColumn + nSize * nextRow, column + nSize * nextRow);
                }
            }
            ApplyEntityProperties(mesh, polygonMesh, data);
            return mesh;
        }

        /// <summary>
        /// Builds a BlockReferenceEx from an insert: resolves the referenced block's name, copies
        /// position, scale and rotation, reads dynamic block properties, orients it to its
        /// extrusion normal, and converts its attributes.
        /// </summary>
        private devDept.Eyeshot.Entities.Entity ReadBlockReference(Teigha.TD.OdDbEntity entity, ReadAutodesk.ReadEntityData data)
        {
            Teigha.TD.OdDbBlockReference blockReference = entity as Teigha.TD.OdDbBlockReference;
            string blockName;
            try
            {
                // The block name is the record name after StripBlockNamePrefix, prefixed with the
                // xref prefix so references inside an external reference point to the blocks
                // imported for it.
                string recordName = GetObjectName(blockReference.blockTableRecord());
                blockName = data.xrefPrefix + StripBlockNamePrefix(recordName);
                // Blocks renamed during import because of name clashes are looked up here so the
                // reference points at the renamed block.
                if (data.duplicatedBlockNamesConversionTable.ContainsKey(blockName))
                {
                    blockName = data.duplicatedBlockNamesConversionTable[blockName];
                }
            }
            catch (System.Exception)
            {
                // Any failure while resolving the block name skips the whole reference by
                // returning null.
                return null;
            }
            double[] position = PointToArray(blockReference.position());
            // Insertion point, the three scale factors and the rotation are copied unchanged;
            // orientation to a non-standard normal is applied afterwards.
            BlockReferenceEx blockRef = new BlockReferenceEx(position[0], position[1], position[2], blockName, blockReference.scaleFactors().sx, blockReference.scaleFactors().sy, blockReference.scaleFactors().sz, blockReference.rotation());
            // A dynamic block view is built from the same object id; only references to dynamic
            // blocks get custom properties.
            Teigha.TD.OdDbDynBlockReference dynamicReference = new Teigha.TD.OdDbDynBlockReference(blockReference.objectId());
            if (dynamicReference.isDynamicBlock())
            {
                // The property list is set to a new empty list before filling, so it holds only
                // the properties read here.
                blockRef.SetCustomProperties(new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>>());
                Teigha.TD.OdDbDynBlockReferencePropertyArray properties = new Teigha.TD.OdDbDynBlockReferencePropertyArray();
                dynamicReference.getBlockProperties(properties);
                foreach (Teigha.TD.OdDbDynBlockReferenceProperty property in properties)
                {
                    // Each property becomes a name/value pair; DimensionHelper converts the raw
                    // value using the property's type code.
                    blockRef.CustomProperties.Add(new System.Collections.Generic.KeyValuePair<string, object>(property.propertyName(), global::DimensionHelper.ToDynamicPropertyValue(property.value(), (int)property.propertyType())));
                }
            }
            double[] normal = VectorToArray(blockReference.normal());
            // Any normal whose Z is not exactly 1, including values a rounding step away from it,
            // goes through the reorientation below.
            if (normal[2] != 1.0)
            {
                devDept.Geometry.Plane worldPlane = devDept.Geometry.Plane.XY;
                devDept.Geometry.Plane extrusionPlane = CreatePlaneFromExtrusion(normal);
                devDept.Geometry.Transformation toOrigin = new devDept.Geometry.Transformation();
                toOrigin.Translation(-position[0], -position[1], -position[2]);
                devDept.Geometry.Transformation rotate = new devDept.Geometry.Transformation();
                // The rotation maps the world XY axes onto the axes of the plane derived from the
                // extrusion normal.
                rotate.Rotation(worldPlane.AxisX, worldPlane.AxisY, worldPlane.AxisZ, extrusionPlane.AxisX, extrusionPlane.AxisY, extrusionPlane.AxisZ);
                devDept.Geometry.Transformation fromOrigin = new devDept.Geometry.Transformation();
                // The three transforms are composed so the reference is moved to the origin,
                // rotated, then moved back, pivoting it about its own insertion point.
                fromOrigin.Translation(position[0], position[1], position[2]);
                ((devDept.Eyeshot.Entities.Entity)blockRef).TransformBy(fromOrigin * rotate * toOrigin);
            }
            // Properties are applied before attributes are added, so attribute handling below does
            // not affect them.
            ApplyEntityProperties(blockRef, blockReference, data);
            Teigha.TD.OdDbObjectIterator iterator = blockReference.attributeIterator();
            iterator.start();
            while (!iterator.done())
            {
                using (Teigha.TD.OdDbAttribute attribute = (Teigha.TD.OdDbAttribute)iterator.objectId().openObject(Teigha.TD.OpenMode.kForRead, false))
                {
                    devDept.Eyeshot.AttributeReference attributeReference = ReadAttribute(attribute, data);
                    // The width factor is scaled by the absolute ratio of Y to X scale and the
                    // height divided by the absolute Y scale. Example: sx 2, sy 4 multiplies the
                    // width factor by 2 and divides the height by 4.
                    attributeReference.WidthFactor *= System.Math.Abs(blockReference.scaleFactors().sy / blockReference.scaleFactors().sx);
                    attributeReference.Height /= System.Math.Abs(blockReference.scaleFactors().sy);
                    string tag = attribute.tag();
                    // Attribute tags are dictionary keys, so a repeated tag is renamed rather than
                    // overwriting the earlier attribute.
                    if (((System.Collections.Generic.Dictionary<string, devDept.Eyeshot.AttributeReference>)blockRef.Attributes).ContainsKey(attribute.tag()))
                    {
                        tag = UniqueAttributeTag(blockRef.Attributes, tag);
                    }
                    ((System.Collections.Generic.Dictionary<string, devDept.Eyeshot.AttributeReference>)blockRef.Attributes).Add(tag, attributeReference);
                }
                iterator.step();
            }
            return blockRef;
        }

        /// <summary>
        /// Returns tag plus a separator from the string table plus the smallest positive integer
        /// not already used as a key. If tag + separator + 1 is taken, 2 is tried next, and so on.
        /// </summary>
        private string UniqueAttributeTag(devDept.Eyeshot.Entities.AttributeReferenceDictionary attributes, string tag)
        {
            int index = 1;
            string prefix = tag + global::StringTable.Get(1585484781);
            while (((System.Collections.Generic.Dictionary<string, devDept.Eyeshot.AttributeReference>)attributes).ContainsKey(prefix + index))
            {
                index++;
            }
            return prefix + index;
        }

        /// <summary>
        /// Aligned dimension: unless exploded, builds a LinearDim in a plane derived from the
        /// normal and turned by RotatePlaneToDirection from the three definition points.
        /// </summary>
        private devDept.Eyeshot.Entities.Entity ReadAlignedDimension(Teigha.TD.OdDbEntity entity, ReadAutodesk.ReadEntityData data)
        {
            Teigha.TD.OdDbAlignedDimension dimension = entity as Teigha.TD.OdDbAlignedDimension;
            devDept.Eyeshot.Entities.Entity exploded;
            if (TryExplodeDimension(data, out exploded, dimension))
            {
                return exploded;
            }
            devDept.Geometry.Point3D extLine1 = new devDept.Geometry.Point3D(PointToArray(dimension.xLine1Point()));
            devDept.Geometry.Point3D extLine2 = new devDept.Geometry.Point3D(PointToArray(dimension.xLine2Point()));
            devDept.Geometry.Point3D dimLine = new devDept.Geometry.Point3D(PointToArray(dimension.dimLinePoint()));
            devDept.Geometry.Plane plane = CreatePlaneFromExtrusion(VectorToArray(dimension.normal()));
            // RotatePlaneToDirection alters the plane in place using the extension line points and
            // the dimension line point; the rotated flag stays false.
            RotatePlaneToDirection(plane, extLine1, extLine2, dimLine);
            return CreateLinearDim(dimension, plane, extLine1, extLine2, dimLine, data, false);
        }

        /// <summary>
        /// Rotated dimension: like the aligned reader, but the plane is turned by the dimension's
        /// own rotation angle instead of the direction of the definition points.
        /// </summary>
        private devDept.Eyeshot.Entities.Entity ReadRotatedDimension(Teigha.TD.OdDbEntity entity, ReadAutodesk.ReadEntityData data)
        {
            Teigha.TD.OdDbRotatedDimension dimension = entity as Teigha.TD.OdDbRotatedDimension;
            devDept.Eyeshot.Entities.Entity exploded;
            if (TryExplodeDimension(data, out exploded, dimension))
            {
                return exploded;
            }
            devDept.Geometry.Point3D extLine1 = new devDept.Geometry.Point3D(PointToArray(dimension.xLine1Point()));
            devDept.Geometry.Point3D extLine2 = new devDept.Geometry.Point3D(PointToArray(dimension.xLine2Point()));
            devDept.Geometry.Point3D dimLine = new devDept.Geometry.Point3D(PointToArray(dimension.dimLinePoint()));
            devDept.Geometry.Plane plane = CreatePlaneFromExtrusion(VectorToArray(dimension.normal()));
            double rotation = dimension.rotation();
            bool rotated = false;
            // Utility.AreEqual compares with PI at the magnitude of a full turn, so only a rotation
            // of PI is skipped. When it is applied, the rotated flag is passed on to CreateLinearDim.
            if (!devDept.Geometry.Utility.AreEqual(rotation, System.Math.PI, 2 * System.Math.PI))
            {
                // The rotation pivots about the world origin around the plane's Z axis.
                plane.Rotate(rotation, plane.AxisZ, devDept.Geometry.Point3D.Origin);
                rotated = true;
            }
            return CreateLinearDim(dimension, plane, extLine1, extLine2, dimLine, data, rotated);
        }

        /// <summary>
        /// When ExplodeDimensions is set, the entity is read as the block its explodeGeometry call
        /// produces and true is returned even if that read yields null, so callers pass on whatever
        /// came back.
        /// </summary>
        private bool TryExplodeDimension(ReadAutodesk.ReadEntityData data, out devDept.Eyeshot.Entities.Entity exploded, Teigha.TD.OdDbEntity entity)
        {
            if (ExplodeDimensions)
            {
                exploded = ReadExplodedBlock(data, entity, global::StringTable.Get(1585484773), new ReadAutodesk.ExplodeCallback(entity.explodeGeometry), false);
                return true;
            }
            exploded = null;
            return false;
        }

        /// <summary>
        /// Shared builder for aligned and rotated dimensions. It creates the LinearDim, copies
        /// style values from the dimension style, applies the text override and suffix, then the
        /// common properties.
        /// </summary>
        private devDept.Eyeshot.Entities.Entity CreateLinearDim(Teigha.TD.OdDbDimension dimension, devDept.Geometry.Plane plane, devDept.Geometry.Point3D extLine1, devDept.Geometry.Point3D extLine2, devDept.Geometry.Point3D dimLine, ReadAutodesk.ReadEntityData data, bool rotated)
        {
            // RecomputeDefaultTextBlock runs before textPosition is read, so the position read
            // next comes after that step.
            RecomputeDefaultTextBlock(dimension);
            devDept.Geometry.Point3D textPosition = new devDept.Geometry.Point3D(PointToArray(dimension.textPosition()));
            // The point passed as the dimension line location comes from OffsetAlongAxisY on the
            // plane, the second extension point, the dimension line point and the text position.
            devDept.Geometry.Point3D dimLinePoint = OffsetAlongAxisY(plane, extLine2, dimLine, textPosition);
            devDept.Eyeshot.Entities.LinearDim linearDim = new devDept.Eyeshot.Entities.LinearDim(plane, extLine1, extLine2, dimLinePoint, dimension.dimtxt());
            // GetDimStyleData returns a style record for this dimension; the using block disposes
            // it once the values have been copied.
            using (Teigha.TD.OdDbDimStyleTableRecord dimStyle = global::DimensionHelper.GetDimStyleData(linearDim, dimension))
            {
                ((devDept.Eyeshot.Entities.Dimension)linearDim).Precision = (int)dimStyle.dimdec();
                linearDim.ExtLineOffset = dimStyle.dimexo();
                linearDim.ExtLineExt = dimStyle.dimexe();
                // dimse1 and dimse2 suppress an extension line, so the show flags are their
                // negations.
                linearDim.ShowExtLine1 = !dimStyle.dimse1();
                linearDim.ShowExtLine2 = !dimStyle.dimse2();
                // With separate arrowheads enabled, each end uses its own block; otherwise both
                // ends use the common dimblk block.
                if (dimension.dimsah())
                {
                    linearDim.LeftArrowhead = ParseArrowheadType(GetObjectName(dimStyle.dimblk1()));
                    linearDim.RightArrowhead = ParseArrowheadType(GetObjectName(dimStyle.dimblk2()));
                }
                else
                {
                    linearDim.LeftArrowhead = linearDim.RightArrowhead = ParseArrowheadType(GetObjectName(dimStyle.dimblk()));
                }
                ((devDept.Eyeshot.Entities.Dimension)linearDim).LinearScale = dimStyle.dimlfac();
            }
            // The override text and the dimpost suffix are applied after the style values.
            ApplyDimensionText(linearDim, dimension.dimensionText(), dimension.dimpost());
            ApplyEntityProperties(linearDim, dimension, data);
            return linearDim;
        }

        /// <summary>
        /// Ordinate dimension: unless exploded, builds an OrdinateDim whose plane comes from the
        /// dimension's own plane, turned back by its horizontal rotation, with the origin moved to
        /// the ordinate origin.
        /// </summary>
        private devDept.Eyeshot.Entities.Entity ReadOrdinateDimension(Teigha.TD.OdDbEntity entity, ReadAutodesk.ReadEntityData data)
        {
            Teigha.TD.OdDbOrdinateDimension dimension = entity as Teigha.TD.OdDbOrdinateDimension;
            devDept.Eyeshot.Entities.Entity exploded;
            if (TryExplodeDimension(data, out exploded, dimension))
            {
                return exploded;
            }
            devDept.Geometry.Point3D origin = new devDept.Geometry.Point3D(PointToArray(dimension.origin()));
            devDept.Geometry.Point3D definingPoint = new devDept.Geometry.Point3D(PointToArray(dimension.definingPoint()));
            // As in CreateLinearDim, the text block is recomputed before the text position is
            // read.
            RecomputeDefaultTextBlock(dimension);
            devDept.Geometry.Point3D textPosition = new devDept.Geometry.Point3D(PointToArray(((Teigha.TD.OdDbDimension)dimension).textPosition()));
            Teigha.Core.OdGePlane odPlane = new Teigha.Core.OdGePlane();
            Teigha.TD.Planarity planarity;
            ((Teigha.TD.OdDbDimension)dimension).getPlane(odPlane, out planarity);
            devDept.Geometry.Plane plane = PlaneToPlane(odPlane);
            // The plane is turned by the negative horizontal rotation about the defining point.
            // Its origin is overwritten next, so only the new axis directions survive.
            if (((Teigha.TD.OdDbDimension)dimension).horizontalRotation() != 0)
            {
                plane.Rotate(-((Teigha.TD.OdDbDimension)dimension).horizontalRotation(), plane.AxisZ, definingPoint);
            }
            // The ordinate origin becomes the plane origin, which OrdinateDim then uses as the
            // base for its measured coordinates.
            plane.Origin = origin;
            // isUsingXAxis chooses whether the X or the Y coordinate is measured.
            devDept.Eyeshot.Entities.OrdinateDim ordinateDim = new devDept.Eyeshot.Entities.OrdinateDim(plane, definingPoint, textPosition, dimension.isUsingXAxis(), ((Teigha.TD.OdDbDimension)dimension).dimtxt());
            using (Teigha.TD.OdDbDimStyleTableRecord dimStyle = global::DimensionHelper.GetDimStyleData(ordinateDim, dimension))
            {
                ((devDept.Eyeshot.Entities.Dimension)ordinateDim).Precision = (int)dimStyle.dimdec();
                ordinateDim.ExtLineOffset = dimStyle.dimexo();
                ((devDept.Eyeshot.Entities.Dimension)ordinateDim).LinearScale = dimStyle.dimlfac();
            }
            ApplyDimensionText(ordinateDim, ((Teigha.TD.OdDbDimension)dimension).dimensionText(), ((Teigha.TD.OdDbDimension)dimension).dimpost());
            ApplyEntityProperties(ordinateDim, dimension, data);
            return ordinateDim;
        }

        /// <summary>
        /// Imports the entity as the block built from its explodeGeometry output, under a name
        /// taken from the string table.
        /// </summary>
        private devDept.Eyeshot.Entities.Entity ReadExplodedEntities(Teigha.TD.OdDbEntity entity, ReadAutodesk.ReadEntityData data)
        {
            return ReadExplodedBlock(data, entity, global::StringTable.Get(1585484693), new ReadAutodesk.ExplodeCallback(entity.explodeGeometry), false);
        }

        /// <summary>
        /// Same as ReadExplodedEntities but with a different block name from the string table.
        /// </summary>
        private devDept.Eyeshot.Entities.Entity ReadExplodedGeometry(Teigha.TD.OdDbEntity entity, ReadAutodesk.ReadEntityData data)
        {
            return ReadExplodedBlock(data, entity, global::StringTable.Get(1585484735), new ReadAutodesk.ExplodeCallback(entity.explodeGeometry), false);
        }

        /// <summary>
        /// Converts a leader into an Eyeshot Leader, using the plane of its attached MText or block
        /// reference annotation when there is one, otherwise the leader's own plane.
        /// </summary>
        private devDept.Eyeshot.Entities.Entity ReadLeader(Teigha.TD.OdDbEntity entity, ReadAutodesk.ReadEntityData data)
        {
            Teigha.TD.OdDbLeader leader = entity as Teigha.TD.OdDbLeader;
            devDept.Eyeshot.Entities.Entity exploded;
            // TryExplodeDimension checks ExplodeDimensions again, so with the flag set this path
            // always returns.
            if (ExplodeDimensions)
            {
                if (TryExplodeDimension(data, out exploded, leader))
                {
                    return exploded;
                }
            }
            Teigha.Core.OdGePlane odPlane = new Teigha.Core.OdGePlane();
            Teigha.TD.Planarity planarity;
            leader.getPlane(odPlane, out planarity);
            // A non-null annotation id replaces the leader's plane with the annotation's when the
            // annotation is MText or a block reference; other annotation types keep the leader's
            // plane.
            if (!leader.annotationObjId().isNull())
            {
                using (Teigha.TD.OdDbObject annotation = leader.annotationObjId().openObject(Teigha.TD.OpenMode.kForRead))
                {
                    if (annotation is Teigha.TD.OdDbMText)
                    {
                        ((Teigha.TD.OdDbMText)annotation).getPlane(odPlane, out planarity);
                    }
                    else if (annotation is Teigha.TD.OdDbBlockReference)
                    {
                        ((Teigha.TD.OdDbBlockReference)annotation).getPlane(odPlane, out planarity);
                    }
                }
            }
            devDept.Geometry.Plane plane = PlaneToPlane(odPlane);
            System.Collections.Generic.List<devDept.Geometry.Point3D> vertices = new System.Collections.Generic.List<devDept.Geometry.Point3D>();
            int vertexCount = leader.numVertices();
            // A leader with fewer than two vertices makes the import of this entity fail with an
            // exception instead of returning null.
            if (vertexCount < 2)
            {
                throw new System.Exception(global::StringTable.Get(1585484717));
            }
            for (int i = 0; i < vertexCount; i++)
            {
                vertices.Add(new devDept.Geometry.Point3D(PointToArray(leader.vertexAt(i))));
            }
            // A fresh dimension style record is filled from the leader so the leader arrowhead
            // block can be read from it.
            Teigha.TD.OdDbDimStyleTableRecord dimStyle = Teigha.TD.OdDbDimStyleTableRecord.createObject();
            leader.getDimstyleData(dimStyle);
            // The arrowhead kind comes from the name of the dimldrblk block.
            devDept.Eyeshot.Entities.arrowheadType arrowhead = ParseArrowheadType(GetObjectName(dimStyle.dimldrblk()));
            // Arrow size and dimension scale come from the leader's effective dimension variables;
            // the hook line flags are passed as read.
            devDept.Eyeshot.Entities.Leader result = new devDept.Eyeshot.Entities.Leader(plane, vertices.ToArray(), leader.hasHookLine(), leader.isHookLineOnXDir(), arrowhead, leader.dimasz(), leader.dimscale())
            {
                ShowArrowHead = leader.hasArrowHead()
            };
            ApplyEntityProperties(result, leader, data);
            return result;
        }

        /// <summary>
        /// Returns a display name for any database object by its id: an empty string when it cannot
        /// be opened, otherwise a name based on its type, with the class name as the fallback.
        /// </summary>
        private static string GetObjectName(Teigha.TD.OdDbObjectId id)
        {
            using (Teigha.TD.OdDbObject obj = id.openObject())
            {
                // A null open result yields an empty string rather than an exception.
                if (obj == null)
                {
                    return string.Empty;
                }
                // The checks run in order and the first matching type wins, so symbol table
                // records such as blocks, layers and styles use their table name.
                if (obj is Teigha.TD.OdDbSymbolTableRecord)
                {
                    return ((Teigha.TD.OdDbSymbolTableRecord)obj).getName();
                }
                if (obj is Teigha.TD.OdDbMlineStyle)
                {
                    return ((Teigha.TD.OdDbMlineStyle)obj).name();
                }
                // Plot style placeholders hold no name themselves; the name is found by looking up
                // this id in the database's plot style name dictionary.
                if (obj is Teigha.TD.OdDbPlaceHolder)
                {
                    return ((Teigha.TD.OdDbDictionary)id.database().getPlotStyleNameDictionaryId().openObject()).nameAt(id);
                }
                if (obj is Teigha.TD.OdDbMaterial)
                {
                    return ((Teigha.TD.OdDbMaterial)obj).name();
                }
                // Objects of any other type return their runtime class name.
                return obj.isA().name();
            }
        }

        /// <summary>
        /// Two-element array of X and Y, the 2D counterpart used when building Point2D values from
        /// lightweight polyline vertices.
        /// </summary>
        private static double[] ToDoubleArray(Teigha.Core.OdGePoint2d point)
        {
            return new double[] { point.x, point.y };
        }
    }
}

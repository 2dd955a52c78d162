/*
 * Converts dimension and solid entities read from a DWG/DXF database into Eyeshot entities, and
 * copies their shared display properties onto the result. Each dimension reader follows the same
 * order: it offers the entity to TryExplodeDimension, reads the geometry, forces a default text
 * position if needed, builds the dimension, reads the style values inside a using block, then
 * applies text and entity properties. ApplyDimensionText sends override text through
 * ParseMTextFormatting and CleanDimensionText, and splits the postfix setting into a prefix and a
 * suffix. ReadSolid builds a triangulated Mesh, a Line or an extruded region from a four-corner
 * solid.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Teigha.TD;
using Teigha.Core;
using entity = devDept.Eyeshot.Entities;
using geo = devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Imports a DXF/DWG file.
    /// </summary>
    public partial class ReadAutodesk : ReadFileAsyncWithDrawings
    {
        #region static methods

        /// <summary>
        /// Packs the three components into a new array in x, y, z order, the form taken by the
        /// Point3D and Vector3D array constructors and by CreatePlaneFromExtrusion.
        /// </summary>
        static double[] VectorToArray(OdGeVector3d vector)
        {
            return new double[]{vector.x, vector.y, vector.z};
        }

        static Vector3D VectorToVector3D(OdGeVector3d vector)
        {
            return new Vector3D(vector.x, vector.y, vector.z);
        }

        internal static double[] PointToArray(OdGePoint3d point)
        {
            return new double[]{point.x, point.y, point.z};
        }

        internal static Point3D PointToPoint3D(OdGePoint3d point)
        {
            return new Point3D(point.x, point.y, point.z);
        }

        internal static geo.Plane PlaneToPlane(OdGePlane plane)
        {
            // getCoordSystem writes into these three objects, so they must be allocated before the
            // call. The cast exposes that method on the plane.
            OdGePoint3d origin = new OdGePoint3d();
            OdGeVector3d axisX = new OdGeVector3d(), axisY = new OdGeVector3d();
            ((OdGePlanarEnt)plane).getCoordSystem(origin, axisX, axisY);

            return new geo.Plane(new Point3D(PointToArray(origin)), new Vector3D(VectorToArray(axisX)), new Vector3D(VectorToArray(axisY)));
        }

        /// <summary>
        /// Upper-casing makes the match case-insensitive against the three table entries. Any other
        /// block name maps to None. name must not be null, because ToUpper is called on it.
        /// </summary>
        static arrowheadType ParseArrowheadType(string name)
        {
            string code = name.ToUpper();
            if (code == StringTable.Get(1585484414)) return arrowheadType.Solid;
            if (code == StringTable.Get(1585484398)) return arrowheadType.BoxFilled;
            if (code == StringTable.Get(1585484385)) return arrowheadType.Tick;
            return arrowheadType.None;
        }

        /// <summary>
        /// Returns the same table strings that ParseArrowheadType compares against, so Solid,
        /// BoxFilled and Tick round-trip. Every other value gives an empty string.
        /// </summary>
        internal static string FormatArrowheadType(arrowheadType arrowhead)
        {
            switch (arrowhead)
            {
                case arrowheadType.Solid: return StringTable.Get(1585484414); 
                case arrowheadType.BoxFilled: return StringTable.Get(1585484398);
                case arrowheadType.Tick: return StringTable.Get(1585484385); 
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Moves point along the plane's Y axis by the Y-distance from its projection on the line
        /// through linePoint to target. The result has the same Y offset relative to point's
        /// projection that target has.
        /// </summary>
        static geo.Point3D OffsetAlongAxisY(geo.Plane plane, geo.Point3D linePoint, geo.Point3D target, geo.Point3D point)
        {
            // Example on the XY plane with linePoint (0,0,0): point (5,0.5,0) projects to
            // (0,0.5,0). With target (1,7,0) the difference is (1,6.5,0), and its dot product with
            // AxisY is 6.5, so the result is (5,7,0). The X offset of target is discarded by the
            // dot product.
            geo.Segment3D line = new Segment3D(linePoint, linePoint + plane.AxisY);
            geo.Point3D projToY = point.ProjectTo(line);

            geo.Vector3D center_projToY = target - projToY;

            return point + Vector3D.Dot(center_projToY, plane.AxisY) * plane.AxisY;
        }
        #endregion

        #region GeCurveToDrawable

        /// <summary>
        /// Forces a recompute only when the dimension uses its default text position and the stored
        /// position is exactly (0,0,0). An explicit position, or a default one already computed
        /// elsewhere, is left alone. Every reader calls this before it reads textPosition, so that
        /// the read returns the computed value.
        /// </summary>
        void RecomputeDefaultTextBlock(OdDbDimension dimension)
        {
            double[] pointArr = PointToArray(dimension.textPosition());
            if(dimension.isUsingDefaultTextPosition())
            {
                // automatic text position still has not been calculated, forcing calculation:
                if (Array.TrueForAll(pointArr, delegate(double x) { return x == 0; }))
                {
                    dimension.recomputeDimBlock(true);
                }
            }
        }

        entity.Entity ReadRadialDim(OdDbEntity e, ReadEntityData data)
        {
            OdDbRadialDimension dim = e as OdDbRadialDimension;

            Entity entityToReplaceWith;
            // When this returns true, the out entity is returned as-is. None of the style, text or
            // property steps below run for it.
            if (TryExplodeDimension(data, out entityToReplaceWith, dim))
                return entityToReplaceWith;

            geo.Point3D center = new geo.Point3D(PointToArray(dim.center()));
            geo.Point3D chordPoint = new geo.Point3D(PointToArray(dim.chordPoint()));

            RecomputeDefaultTextBlock(dim);
            geo.Point3D textPosition = new geo.Point3D(PointToArray(((OdDbDimension)dim).textPosition()));

            // The circle lies in the plane built from the dimension's normal (extrusion
            // direction), not from the dimension's own plane as the angular readers do.
            geo.Plane plane = CreatePlaneFromExtrusion(VectorToArray(((OdDbDimension)dim).normal()));
            // Example: center (0,0,0) and chord point (3,4,0) give radius 5.
            double radius = geo.Point3D.Distance(center, chordPoint);

            // A near-zero radius would make a degenerate circle. The entity's handle is logged and
            // null is returned, so the caller gets no entity for this dimension.
            if (radius < 1e-12)
            {
                this.errorLog.AppendLine(string.Format(StringTable.Get(1585484304), GetHandleString(e)));
                return null;
            }

            RadialDim toBeReturned = new RadialDim(new Circle(plane, center, radius), textPosition, dim.dimtxt());

            // The style record is disposed at the end of the block, so every style value must be
            // read inside it. dimdec gives the number of decimal places, and the arrowhead is
            // looked up by the name of the dimblk2 block.
            using (OdDbDimStyleTableRecord dimStyle = DimensionHelper.GetDimStyleData(toBeReturned, dim))
            {
                toBeReturned.Precision = (int)dimStyle.dimdec();
                toBeReturned.Arrowhead = ParseArrowheadType(GetObjectName(dimStyle.dimblk2()));
                toBeReturned.LinearScale = dimStyle.dimlfac();
            }

            // Only the sign-free size is kept. For example, dimcen -0.09 shows the mark with size
            // 0.09, and 0 hides it.
            toBeReturned.ShowCenterMark = dim.dimcen() != 0;
            toBeReturned.CenterMarkSize = Math.Abs(dim.dimcen());
            toBeReturned.TrimLeader = dim.dimtmove() != 2; // "When text is moved away from the dimension line and arrows, AutoCAD creates a leader line to connect the text to the dimension." + idem for value 1: "When text is moved away from the dimension line and arrows, AutoCAD moves the dimension line with the text" => (dimtmove == 1)means no leader, (dimtmove == 2)means leader
            // Text is applied before entity properties. dimpost supplies the prefix and suffix,
            // and dimensionText supplies the override.
            ApplyDimensionText(toBeReturned, dim.dimensionText(), dim.dimpost());
            ApplyEntityProperties(toBeReturned, dim, data);

            return toBeReturned;
        }

        entity.Entity ReadDiametricDim(OdDbEntity e, ReadEntityData data)
        {
            OdDbDiametricDimension diam = e as OdDbDiametricDimension;

            Entity entityToReplaceWith;
            if (TryExplodeDimension(data, out entityToReplaceWith, diam))
                return entityToReplaceWith;

            geo.Point3D chordPoint = new geo.Point3D(PointToArray(diam.chordPoint()));
            geo.Point3D farChordPoint = new geo.Point3D(PointToArray(diam.farChordPoint()));

            RecomputeDefaultTextBlock(diam);

            geo.Point3D textPosition = new geo.Point3D(PointToArray(((OdDbDimension)diam).textPosition()));

            // The center is the midpoint of the two chord points. Example: (-2,0,0) and (2,0,0)
            // give center (0,0,0) and radius 2.
            geo.Point3D center = (chordPoint + farChordPoint) / 2d;
            geo.Plane plane = CreatePlaneFromExtrusion(VectorToArray(((OdDbDimension)diam).normal()));
            double radius = geo.Point3D.Distance(center, chordPoint);
            if (radius < 1e-12)
            {
                this.errorLog.AppendLine(string.Format(StringTable.Get(1585484509), GetHandleString(e)));
                return null;
            }

            DiametricDim toBeReturned = new DiametricDim(new Circle(plane, center, radius), textPosition, ((OdDbDimension)diam).dimtxt());
            using (OdDbDimStyleTableRecord dimStyle = DimensionHelper.GetDimStyleData(toBeReturned, diam))
            {
                toBeReturned.Precision = (int)dimStyle.dimdec();
                // The left arrowhead comes from dimblk2 and the right one from dimblk1.
                toBeReturned.LeftArrowhead = ParseArrowheadType(GetObjectName(dimStyle.dimblk2()));
                toBeReturned.RightArrowhead = ParseArrowheadType(GetObjectName(dimStyle.dimblk1()));
                toBeReturned.LinearScale = dimStyle.dimlfac();
            }

            toBeReturned.ShowCenterMark = diam.dimcen() != 0;
            toBeReturned.CenterMarkSize = Math.Abs(diam.dimcen());
            ApplyDimensionText(toBeReturned, diam.dimensionText(), diam.dimpost());
            ApplyEntityProperties(toBeReturned, diam, data);

            return toBeReturned;
        }

        entity.Entity ReadAngularDimThreePoint(OdDbEntity e, ReadEntityData data)
        {
            OdDb3PointAngularDimension angular = e as OdDb3PointAngularDimension;

            Entity entityToReplaceWith;
            if (TryExplodeDimension(data, out entityToReplaceWith, angular))
                return entityToReplaceWith;

            geo.Point3D center = new geo.Point3D(PointToArray(angular.centerPoint()));
            geo.Point3D xLine1Point = new geo.Point3D(PointToArray(angular.xLine1Point()));
            geo.Point3D xLine2Point = new geo.Point3D(PointToArray(angular.xLine2Point()));

            RecomputeDefaultTextBlock(angular);

            geo.Point3D textPosition = new geo.Point3D(PointToArray(((OdDbDimension)angular).textPosition()));

            // getPlane fills odPlane in place. PlaneToPlane then converts it, so the dimension
            // keeps the origin and axes of the source plane rather than a plane derived from the
            // normal.
            OdGePlane odPlane = new OdGePlane();
	        Planarity planarity;
            ((OdDbDimension)angular).getPlane(odPlane, out planarity);

            AngularDim toBeReturned = new AngularDim(PlaneToPlane(odPlane), center, xLine1Point, xLine2Point, textPosition, ((OdDbDimension)angular).dimtxt());

            using (OdDbDimStyleTableRecord dimStyle = DimensionHelper.GetDimStyleData(toBeReturned, angular))
            {
                // Angular dimensions take their precision from the angular decimal setting, unlike
                // the radial and diametric readers, which use dimdec.
                toBeReturned.Precision = (int)dimStyle.dimadec(); // dimadec
                toBeReturned.LinearScale = dimStyle.dimlfac();
            }

            ApplyDimensionText(toBeReturned, angular.dimensionText(), angular.dimpost());
            ApplyEntityProperties(toBeReturned, angular, data);

            return toBeReturned;
        }

        entity.Entity ReadAngularDimTwoLine(OdDbEntity e, ReadEntityData data)
        {
            OdDb2LineAngularDimension angular = e as OdDb2LineAngularDimension;

            Entity entityToReplaceWith;
            if (TryExplodeDimension(data, out entityToReplaceWith, angular))
                return entityToReplaceWith;

            // arcPoint places the dimension arc. The two Lines below are built from the start and
            // end points of each extension line, in the order they are read.
            geo.Point3D arc = new geo.Point3D(PointToArray(angular.arcPoint()));
            geo.Point3D firstLineStart = new geo.Point3D(PointToArray(angular.xLine1Start()));
            geo.Point3D firstLineEnd = new geo.Point3D(PointToArray(angular.xLine1End()));
            geo.Point3D secondLineStart = new geo.Point3D(PointToArray(angular.xLine2Start()));
            geo.Point3D secondLineEnd = new geo.Point3D(PointToArray(angular.xLine2End()));

            RecomputeDefaultTextBlock(angular);

            geo.Point3D textPosition = new geo.Point3D(PointToArray(((OdDbDimension)angular).textPosition()));

            OdGePlane odPlane = new OdGePlane();
            Planarity planarity;
            ((OdDbDimension)angular).getPlane(odPlane, out planarity);

            geo.Plane plane = PlaneToPlane(odPlane);

            Line firstLine = new Line(firstLineStart, firstLineEnd);
            Line secondLine = new Line(secondLineStart, secondLineEnd);

            AngularDim toBeReturned = new AngularDim(plane, firstLine, secondLine, arc, textPosition, ((OdDbDimension)angular).dimtxt());
            
            using (OdDbDimStyleTableRecord dimStyle = DimensionHelper.GetDimStyleData(toBeReturned, angular))
            {
                toBeReturned.Precision = (int)dimStyle.dimadec(); // dimadec
                toBeReturned.LinearScale = dimStyle.dimlfac();
            }

            ApplyDimensionText(toBeReturned, angular.dimensionText(), angular.dimpost());
            ApplyEntityProperties(toBeReturned, angular, data);

            return toBeReturned;
        }

        internal void ApplyEntityProperties(IEntity entity, OdDbEntity acadEntity, ReadEntityData data)
        {
            // Wraps the database entity in an EntityAdapter, so both overloads share the single
            // implementation below.
            EntityAdapter adapter = new EntityAdapter(acadEntity);
            ApplyEntityProperties(entity, adapter, data);
        }

        internal void ApplyEntityProperties(IEntity entity, EntityAdapter adapter, ReadEntityData data)
        {
            entity.Visible = adapter.GetVisible();
            // The layer name is also written to data.testLayer. If the layer is not among the
            // imported layers, the entity falls back to the first layer, so Layers must not be
            // empty.
            entity.LayerName = data.testLayer.Name = adapter.GetLayer();
            if ( !this.Layers.Contains(entity.LayerName))
                entity.LayerName = this.Layers[0].Name;

            // ByBlock and ByLayer only set the method. Any other value, including an explicit
            // weight, sets byEntity and converts the weight through WriteDatabase.GetLengthUnits.
            if (adapter.GetLineWeight() == LineWeight.kLnWtByBlock)
                entity.LineWeightMethod = colorMethodType.byBlock;
            else if (adapter.GetLineWeight() == LineWeight.kLnWtByLayer)
                entity.LineWeightMethod = colorMethodType.byLayer;
            else
            {
                entity.LineWeightMethod = colorMethodType.byEntity;
                entity.LineWeight = WriteDatabase.GetLengthUnits(adapter.GetLineWeight());
            }

            // As with line weight, only an explicit color sets byEntity. FromArgb with three
            // components produces an opaque color from the RGB values.
            if (adapter.GetColor().isByBlock())
            {
                entity.ColorMethod = colorMethodType.byBlock;
            }
            else if (adapter.GetColor().isByLayer())
            {
                entity.ColorMethod = colorMethodType.byLayer;
            }
            else
            {
                entity.ColorMethod = colorMethodType.byEntity;
                OdCmColor color = adapter.GetColor();
                entity.Color = System.Drawing.Color.FromArgb(color.red(), color.green(), color.blue());
            }

            // The upper-cased name is compared with three table strings. The first means byBlock
            // and the second byLayer. The third means byEntity with a null LineTypeName.
            string lType = adapter.GetLinetype().ToUpper();

            if (lType == StringTable.Get(1585484517))
            {
                entity.LineTypeMethod = colorMethodType.byBlock;
            }
            else if (lType == StringTable.Get(1585484443))
            {
                entity.LineTypeMethod = colorMethodType.byLayer;
            }
            else if (lType == StringTable.Get(1585484425))
            {
                entity.LineTypeMethod = colorMethodType.byEntity;
                entity.LineTypeName = null;
            }
            // existing line pattern
            else if (data.importedLinetypes.Contains(adapter.GetLinetype()))
            {
                entity.LineTypeMethod = colorMethodType.byEntity;
                entity.LineTypeName = adapter.GetLinetype();
            }

            entity.LineTypeScale = (float)adapter.GetLinetypeScale();

            if(adapter.GetXData() != null) // xdata
            {
                // Walks the linked result buffers through next() until null. Each record becomes a
                // pair of its type code and its converted value. Convert.ToInt16 throws
                // OverflowException if a type code falls outside the short range.
                OdResBuf xdata = adapter.GetXData(string.Empty);
                entity.XData = new List<KeyValuePair<short, object>>();
                while (xdata != null)
                {
                    int resType = xdata.restype();
                    entity.XData.Add(new KeyValuePair<short, object>(Convert.ToInt16(resType), DimensionHelper.Odresbuf_2_TypedValue(xdata, resType)));
                    xdata = xdata.next();
                }
                // An empty walk leaves XData null rather than an empty list.
                if (entity.XData.Count == 0)
                    entity.XData = null;
            }
        }

        /// <summary>
        /// Keeps the first occurrence of each point, in order, using exact equality. It returns
        /// false and leaves uniquePoints null when no point was dropped. points must have at least
        /// one element.
        /// </summary>
        private bool RemoveDuplicatePoints(geo.Point3D[] points, out geo.Point3D[] uniquePoints)
        {
            uniquePoints = null;
            // Each later point is kept only if no kept point equals it. Example: [A,B,A,B] becomes
            // [A,B] and the method returns true, while [A,B,C,D] returns false.
            List<geo.Point3D> newVertices = new List<geo.Point3D>(2) { points[0] };
            for (int i = 1; i < points.Length; i++)
            {
                int count = 0;
                for (int y = 0; y < newVertices.Count; y++)
                {
                    if (points[i] == newVertices[y])
                        count++;
                }
                if (count == 0)
                    newVertices.Add(points[i]);
            }
            if (newVertices.Count == points.Length)
                return false;
            uniquePoints = newVertices.ToArray();
            return true;
        }

        entity.Entity ReadSolid(OdDbEntity e, ReadEntityData data, StringBuilder log)
        {
            OdDbSolid solid = e as OdDbSolid;

            // The four corners read through getPointAt 0 to 3 become the mesh vertices. The
            // branches below decide the triangles, or replace the mesh entirely.
            Mesh retValue = new Mesh();
            retValue.Vertices = new geo.Point3D[4];

            #region Vertices

            for (short i = 0; i < 4; ++i)
            {
                OdGePoint3d point = new OdGePoint3d();
                solid.getPointAt(i, point);

                retValue.Vertices[i] = new geo.Point3D(PointToArray(point));
            }
            geo.Point3D[] vertices;

            // it's actually a line... don't trust autocad
            if (RemoveDuplicatePoints(retValue.Vertices, out vertices) && vertices.Length == 2)
            {
                this.errorLog.AppendLine(string.Format(StringTable.Get(1585484474), GetHandleString(e)));

                entity.Entity line = new Line(vertices[0], vertices[1]);
                this.ApplyEntityProperties(line, solid, data);
                return line;
            }
            #endregion

            #region Calcs
            geo.Vector3D _normal = new geo.Vector3D(VectorToArray(solid.normal())); // xs, ys and zs of 210 code
            // The plane has its origin at corner 0 and uses the solid's normal. It is used both to
            // align the corners to XY and to map 2D results back to 3D.
            geo.Plane plane = new geo.Plane(retValue.Vertices[0], _normal);
            vertices = retValue.Vertices;

            // moving the problem to 2d
            bool isZZero = true; // solution in plane of a solid is in 2D already.

            // When the normal is not parallel to world Z, the corners are transformed into XY so
            // that the 2D segment tests can drop Z. Otherwise the raw X and Y are used.
            if (!geo.Vector3D.AreParallel(plane.AxisZ, geo.Vector3D.AxisZ))
            {
                isZZero = false;
                Align3D align = new Align3D(plane, geo.Plane.XY);

                vertices = new geo.Point3D[retValue.Vertices.Length];
                for (int i = 0; i < retValue.Vertices.Length; i++)
                {
                    vertices[i] = align * retValue.Vertices[i];
                }
            }

            // line-line in 2D
            geo.Segment2D line1 = new geo.Segment2D((geo.Point2D)vertices[0], (geo.Point2D)vertices[2]);
            geo.Segment2D line2 = new geo.Segment2D((geo.Point2D)vertices[1], (geo.Point2D)vertices[3]);
            #endregion

            geo.Point2D intersectionPoint;
            if (geo.Segment2D.Intersection(line1, line2, out intersectionPoint))
            {
                // This starting value of corner 1's XY at Z 0 is kept only if the conversion below
                // throws, because the catch block is empty.
                geo.Point3D intersectionPoint3D = new geo.Point3D(line2.P0.X, line2.P0.Y, 0d);
                try
                {
                    if (isZZero)
                        intersectionPoint3D = new geo.Point3D(intersectionPoint.X, intersectionPoint.Y, 0d);
                    else
                        intersectionPoint3D = plane.PointAt(intersectionPoint);
                }
                catch (Exception)
                { 
                }

                retValue.Vertices = new geo.Point3D[] { retValue.Vertices[0], retValue.Vertices[1], retValue.Vertices[2], retValue.Vertices[3], intersectionPoint3D };
                retValue.Triangles = new geo.IndexTriangle[] { new IndexTriangle(0, 1, 4), new IndexTriangle(2, 3, 4) };
            }
            else
            {
                // The second test uses edges 0-1 and 2-3. Example: corners (0,0),(1,1),(1,0),(0,1)
                // fail the first test, but edges 0-1 and 2-3 cross at (0.5,0.5), which gives the
                // triangles (0,2,4) and (1,3,4).
                line1 = new geo.Segment2D((geo.Point2D)vertices[0], (geo.Point2D)vertices[1]);
                line2 = new geo.Segment2D((geo.Point2D)vertices[2], (geo.Point2D)vertices[3]);

                if (geo.Segment2D.Intersection(line1, line2, out intersectionPoint))
                {
                    geo.Point3D intersectionPoint3D = isZZero ? new geo.Point3D(intersectionPoint.X, intersectionPoint.Y, 0d) : plane.PointAt(intersectionPoint);

                    retValue.Vertices = new geo.Point3D[] { retValue.Vertices[0], retValue.Vertices[1], retValue.Vertices[2], retValue.Vertices[3], intersectionPoint3D };
                    retValue.Triangles = new geo.IndexTriangle[] { new IndexTriangle(0, 2, 4), new IndexTriangle(1, 3, 4) };
                }
                else
                {
                    //"_-SOLID" multi-attribute options
                    if (solid.thickness() > 0d)
                    {
                        #region Wide solid

                        Region reg 
                            = new Region(new LinearPath(new Point3D[] { 
                                    retValue.Vertices[0], 
                                    retValue.Vertices[1], 
                                    retValue.Vertices[3], 
                                    retValue.Vertices[2], 
                                    retValue.Vertices[0] }),
                            plane);

                        retValue = (Mesh)reg.ExtrudeAsMesh(solid.thickness(), 0d, Mesh.natureType.RichPlain);
                        #endregion
                    }
                    else
                    {
                        #region New solid
                        // they can simply be a line. 
                        bool pointIsInsideTriangle = false;
                        // Tests each of the four aligned corners against the triangles (0,1,3) and
                        // (0,3,2), using X and Y only. A hit chooses the other split, (1,3,2) and
                        // (0,1,2). Both splits index the original 3D vertices.
                        foreach (geo.Point3D pt in vertices)
                        {
                            if (Utility.PointInTriangle(pt.X, pt.Y, vertices[0].X, vertices[0].Y, vertices[1].X, vertices[1].Y, vertices[3].X, vertices[3].Y) ||
                                Utility.PointInTriangle(pt.X, pt.Y, vertices[0].X, vertices[0].Y, vertices[3].X, vertices[3].Y, vertices[2].X, vertices[2].Y))
                            {                            
                                pointIsInsideTriangle = true;
                                break;
                            }
                        }

                        if (!pointIsInsideTriangle)
                            retValue.Triangles = new geo.IndexTriangle[] { new IndexTriangle(0, 1, 3), new IndexTriangle(0, 3, 2) };
                        else
                            retValue.Triangles = new geo.IndexTriangle[] { new IndexTriangle(1, 3, 2), new IndexTriangle(0, 1, 2) };
                        #endregion
                    }
                }
            }

            this.ApplyEntityProperties(retValue, solid, data);

            return retValue;
        }

        internal static void ApplyDimensionText(Dimension dimension, string text, string dimPost)
        {
            string prefix = string.Empty, suffix = string.Empty;

            // The split happens at the first separator only, because the count is 2. The text
            // before it becomes the prefix, and everything after it, including any further
            // separators, becomes the suffix. A null or empty dimPost, or one without the
            // separator, sets neither.
            if (!string.IsNullOrEmpty(dimPost) && dimPost.Contains(StringTable.Get(1585484138)))
            {
                string[] array = dimPost.Split( new string[]{StringTable.Get(1585484138)}, 2, StringSplitOptions.None);
                prefix = array[0];
                suffix = array[1];
            }
            
            // Prefix and suffix are assigned only when non-empty, so an empty part keeps the value
            // the dimension already holds.
            if (prefix.Length > 0)
                dimension.TextPrefix = CleanDimensionText(prefix);

            // text must not be null here, because text.Length is read without a null check. Empty
            // text leaves TextOverride unset.
            if (text.Length > 0)
            {
                double[] widthFactors;
                List<string> lines;
                // The parser always returns exactly one line, so lines[0] is the whole cleaned
                // text.
                ParseMTextFormatting(text, out lines, out widthFactors);
                if (lines != null && lines.Count > 0)
                    text = lines[0];
                // If the text has no width code, the parser pads one value of -1, and that value
                // is assigned as WidthFactor here too.
                if (widthFactors != null && widthFactors.Length > 0)
                    dimension.WidthFactor = widthFactors[0];

                dimension.TextOverride = CleanDimensionText(text);
            }

            if (suffix.Length > 0)
                dimension.TextSuffix = CleanDimensionText(suffix);
        }

        internal static string CleanDimensionText(string text)
        {
            // The replacements run in this order, and each later pattern sees the output of the
            // earlier ones. Seven patterns map onto four replacement strings, and the next four
            // patterns are removed outright.
            if (text.Contains(StringTable.Get(1585484131))) text = text.Replace(StringTable.Get(1585484131), StringTable.Get(1585484053));
            if (text.Contains(StringTable.Get(1585484045))) text = text.Replace(StringTable.Get(1585484045), StringTable.Get(1585484053));
            if (text.Contains(StringTable.Get(1585484039))) text = text.Replace(StringTable.Get(1585484039), StringTable.Get(1585484089));
            if (text.Contains(StringTable.Get(1585484081))) text = text.Replace(StringTable.Get(1585484081), StringTable.Get(1585484089));
            if (text.Contains(StringTable.Get(1585484075))) text = text.Replace(StringTable.Get(1585484075), StringTable.Get(1585484253));
            if (text.Contains(StringTable.Get(1585484245))) text = text.Replace(StringTable.Get(1585484245), StringTable.Get(1585484253));
            if (text.Contains(StringTable.Get(1585484239))) text = text.Replace(StringTable.Get(1585484239), StringTable.Get(1585484225));

            if (text.Contains(StringTable.Get(1585484281))) text = text.Replace(StringTable.Get(1585484281), string.Empty);
            if (text.Contains(StringTable.Get(1585484275))) text = text.Replace(StringTable.Get(1585484275), string.Empty);
            if (text.Contains(StringTable.Get(1585484261))) text = text.Replace(StringTable.Get(1585484261), string.Empty);
            if (text.Contains(StringTable.Get(1585484191))) text = text.Replace(StringTable.Get(1585484191), string.Empty);
            
            int codeIndex;
            // Only the first occurrence of the marker is checked. The three characters starting
            // two positions past it must parse as an integer. Example: a marker at index 4 needs a
            // length above 8, and digits at positions 6 to 8.
            if ((codeIndex = text.IndexOf(StringTable.Get(1585484177))) != -1 && text.Length > codeIndex+4)
            {
                string codeValueString = text.Substring(codeIndex+2, 3);
                int codeValue;
                if(int.TryParse(codeValueString, out codeValue))
                {
                    // Only the codes 131 and 223 are replaced, and Replace changes every
                    // occurrence of that marker-plus-digits string. Any other code is left in the
                    // text.
                    switch (codeValue)
                    {
                        case 131:
                            text = text.Replace(StringTable.Get(1585484177) + codeValueString, StringTable.Get(1585484170)); 
                            break;
                        case 223:
                            text = text.Replace(StringTable.Get(1585484177) + codeValueString, StringTable.Get(1585484162));
                            break;
                    }
                }
            }
            
            return text;
        }
        internal static void ParseMTextFormatting(string text, out List<string> lines, out double[] lineWidthFactors)
        {
            // Scans the text once, character by character. IGNORE suppresses copying until the
            // next ';', which is dropped as well. Braces are skipped, and the backslash-letter
            // pairs for l, L, o and O are removed.
            lines = new List<string>();
            List<double> widthFactors = new List<double>();

            int i, rIndex;
            char letter;
            bool IGNORE = false;
            bool newparagraph = true;
            int newLines = 1; // we start with a new line
            string cleanedText = String.Empty;

            for (i = 0; i < text.Length; i++)
            {
                letter = text[i];
                switch (letter)
                {
                    case '{':
                        continue; // No action to take, continue scanning;
                    case '}':
                        continue; // No action to take, continue scanning;
                    case '\\':
                        if (i < text.Length - 1)
                        {
                            letter = text[i + 1];
                            switch (letter)
                            {
                                case 'L':
                                    goto case 'l';
                                case 'l':
                                    i++;
                                    continue; // No action to take besides ignoring the letter, continue scanning
                                case 'O':
                                    goto case 'o';
                                case 'o':
                                    i++;
                                    continue; // No action to take besides ignoring the letter, continue scanning
                                case 'F':
                                    goto case 'f';
                                case 'f':
                                    // Setting IGNORE here also keeps the backslash itself out of
                                    // the output. Example: for "\\H2;AB" the cleaned text is "AB".
                                    IGNORE = true;
                                    break;
                                case 'H':
                                    IGNORE = true;
                                    break;
                                case 'W':
                                    IGNORE = true;
                                    // The value is read from two characters past the backslash up
                                    // to the next ';'. Example: "\\W0.8;ABC" adds 0.8 and yields
                                    // "ABC". A trailing 'x' is stripped, and values above 10 are
                                    // stored as 10, so "\\W25;" adds 10.
                                    rIndex = i + 2;
                                    if (rIndex < text.Length)
                                    {
                                        string ratioString = text.Substring(rIndex, (text.IndexOf(';', rIndex) - rIndex));
                                        // newLines counts the lines since the last width entry, so
                                        // that each line gets one factor. Example: for
                                        // "\\W2;A\\P\\W3;B" the first W resets the count to 0. The
                                        // \P raises it to 1, and the second W lowers it back to 0
                                        // before adding 3, which leaves [2,3].
                                        if (!newparagraph)
                                        {
                                            newLines--;
                                            PadLastValue(widthFactors, newLines);
                                        }
                                        newLines = 0;
                                        newparagraph = false;

                                        #region temporary ratio guard
                                        // ratios over some arbitrary not-so-rational 10 fold will be replaced by that 10 fold:
                                        if(ratioString[ratioString.Length-1] == 'x')
                                            ratioString = ratioString.Substring(0, ratioString.Length-1);
                                        double ratio = Utility.DoubleParse(ratioString);
                                        if(ratio > 10d)
                                            widthFactors.Add(10d);
                                        else
                                            widthFactors.Add(ratio);
                                        #endregion
                                    }
                                    break;
                                case 'T':
                                    IGNORE = true;
                                    break;
                                case 'C':
                                    IGNORE = true;
                                    break;
                                case 'S':
                                    IGNORE = true;
                                    break;
                                case 'Q':
                                    IGNORE = true;
                                    break;
                                case 'A':
                                    IGNORE = true;
                                    break;
                                case 'P':
                                    // The paragraph mark only increments the line count. IGNORE is
                                    // not set, so the backslash and the 'P' are both copied into
                                    // the cleaned text.
                                    newparagraph = false;
                                    newLines++;
                                    break;
                                case 'p': // custom list format
                                    
                                    // A preceding backslash means a doubled escape. The current
                                    // backslash is dropped and the 'p' is copied on the next pass.
                                    if(i != 0 && text[i-1] == '\\')
                                        continue; // it's a \\p custom list format, not a paragraph mark

                                    // Moves i to just before the next ';'. The next pass then
                                    // clears IGNORE on that ';', so the whole list code is
                                    // removed.
                                    int key = text.IndexOf(';', i) - (i + 1);
                                    i += key;
                                    IGNORE = true;
                                    continue;
                                // Any other escaped letter leaves the backslash to be copied, and
                                // the letter is handled normally on the next pass.
                                default:
                                    break;
                            }
                            break;
                        }
                        break;
                    case ';':
                        if (IGNORE)
                        {
                            IGNORE = false;
                            continue; // that character has been substituted by an acceptable representation, continue scanning
                        }
                        break;
                    default:
                        break;
                }

                if (!IGNORE)
                {
                    // A '~' is replaced by a table string. Any backslashes already copied just
                    // before it are trimmed first.
                    if (text[i] == '~')
                    {
                        cleanedText = cleanedText.TrimEnd(new char[] { '\\' }) + StringTable.Get(1585484219);
                    }
                    else
                        cleanedText += text[i];
                }

            }

            // Pads the lines counted since the last width code. Text with no width code at all
            // gives a single -1.
            PadLastValue(widthFactors, newLines);
            lines.Add(cleanedText);

            if (widthFactors.Count > 0)
                lineWidthFactors = widthFactors.ToArray();
            else
                lineWidthFactors = null;
            return;
        }

        #region temporal MTEXT parsing methods
        static bool MatchesAt(int index, string text, string expression)
        {
            // The match is rejected unless at least one character remains after the expression.
            // Example: text "abc", index 1 and expression "bc" give 2 ≤ 2, which returns false.
            if (text.Length - index <= expression.Length)
                return false;

            for (int i = 0; i < expression.Length; i++)
            {
                if (text[index + i] != expression[i])
                    return false;
            }

            return true;
        }

        private static void PadLastValue(List<double> widthFactors, int newLines)
        {
            // Appends the last factor, or -1 if the list is empty, newLines times. Example: [2]
            // with newLines 2 becomes [2,2,2].
            if (newLines > 0)
            {
                double prevWidthFactor = -1;
                if (widthFactors.Count > 0) // previous
                    prevWidthFactor = widthFactors[widthFactors.Count - 1];

                for (int i = 0; i < newLines; i++)
                    widthFactors.Add(prevWidthFactor);
            }
        }
        #endregion
        #endregion
    }
}

using System;
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Teigha.Core;
using Teigha.TD;

/// <summary>
/// Shared steps of the entity writers and readers: the common entity data (layer, colour, line
/// type, line weight, visibility, extended data), plane matrices, dimension arrowheads and
/// finishing, colours, attribute visibility, and extended data values.
/// </summary>
internal static class DimensionHelper
{
	/// <summary>Called before a database is written; nothing is kept from one database to the next.</summary>
	internal static void Reset()
	{
	}

	/// <summary>
	/// Copies the common data of the model entity onto the drawing entity.
	/// </summary>
	internal static void SetEntityData(IEntity e, OdDbEntity entity, WriteDatabase.ExportContext db)
	{
		if (!string.IsNullOrEmpty(e.LayerName))
			entity.setLayer(WriteDatabase.ToSymbolName(e.LayerName));

		switch (e.ColorMethod)
		{
			case colorMethodType.byLayer:
				entity.setColor(new OdCmColor(OdCmEntityColor.Items_ColorMethod.kByLayer));
				break;
			case colorMethodType.byBlock:
				entity.setColor(new OdCmColor(OdCmEntityColor.Items_ColorMethod.kByBlock));
				break;
			default:
				entity.setColor(GetOdCmColor(e.Color.R, e.Color.G, e.Color.B, db.GetColorMode()));
				break;
		}

		switch (e.LineTypeMethod)
		{
			case colorMethodType.byLayer:
				entity.setLinetype("ByLayer");
				break;
			case colorMethodType.byBlock:
				entity.setLinetype("ByBlock");
				break;
			default:
				if (!string.IsNullOrEmpty(e.LineTypeName))
					entity.setLinetype(WriteDatabase.ToSymbolName(e.LineTypeName));
				break;
		}
		entity.setLinetypeScale(e.LineTypeScale);

		switch (e.LineWeightMethod)
		{
			case colorMethodType.byLayer:
				entity.setLineWeight(LineWeight.kLnWtByLayer);
				break;
			case colorMethodType.byBlock:
				entity.setLineWeight(LineWeight.kLnWtByBlock);
				break;
			default:
				entity.setLineWeight(db.ToLineWeight(e.LineWeight));
				break;
		}

		entity.setVisibility(e.Visible ? OdDbEntity.Visibility.kVisible : OdDbEntity.Visibility.kInvisible);

		if (e.XData != null && e.XData.Count > 0)
			WriteXData(e.XData, entity, db.GetDatabase());
	}

	/// <summary>
	/// Extended data as a chain of result buffers; each application name (group 1001) is
	/// registered in the database.
	/// </summary>
	private static void WriteXData(IList<KeyValuePair<short, object>> xData, OdDbEntity entity, OdDbDatabase database)
	{
		OdResBuf head = null, tail = null;
		foreach (KeyValuePair<short, object> item in xData)
		{
			if (item.Key == 1001 && item.Value is string)
				database.newRegApp((string)item.Value);

			OdResBuf rb = TypedValue_2_Odresbuf(item.Key, item.Value);
			if (head == null)
				head = rb;
			else
				tail.setNext(rb);
			tail = rb;
		}
		if (head != null)
			entity.setXData(head);
	}

	private static OdResBuf TypedValue_2_Odresbuf(int type, object value)
	{
		OdResBuf rb = OdResBuf.newRb(type);
		if (value is string)
			rb.setString((string)value);
		else if (value is double || value is float)
			rb.setDouble(Convert.ToDouble(value));
		else if (value is short)
			rb.setInt16((short)value);
		else if (value is int)
			rb.setInt32((int)value);
		else if (value is long)
			rb.setInt64((long)value);
		else if (value is bool)
			rb.setBool((bool)value);
		else if (value is Point3D)
			rb.setPoint3d(DatabaseEntityWriter.ToOdPoint3d((Point3D)value));
		else if (value != null)
			rb.setString(value.ToString());
		return rb;
	}

	/// <summary>
	/// The value a result buffer holds, as the group code says (DXF group code ranges):
	/// points, reals, 16-, 32- and 64-bit integers, booleans, and otherwise strings (handles
	/// included).
	/// </summary>
	internal static object Odresbuf_2_TypedValue(OdResBuf rb, int type)
	{
		if (rb == null)
			return null;

		if ((type >= 10 && type <= 39) || (type >= 110 && type <= 139) || (type >= 210 && type <= 239) || (type >= 1010 && type <= 1039))
		{
			OdGePoint3d p = rb.getPoint3d();
			return new Point3D(p.x, p.y, p.z);
		}
		if ((type >= 40 && type <= 59) || (type >= 140 && type <= 149) || (type >= 460 && type <= 469) || (type >= 1040 && type <= 1059))
			return rb.getDouble();
		if ((type >= 60 && type <= 79) || (type >= 170 && type <= 179) || (type >= 270 && type <= 289) || (type >= 370 && type <= 389) || (type >= 400 && type <= 409) || (type >= 1060 && type <= 1070))
			return rb.getInt16();
		if ((type >= 90 && type <= 99) || (type >= 420 && type <= 429) || (type >= 440 && type <= 459) || type == 1071)
			return rb.getInt32();
		if (type >= 160 && type <= 169)
			return rb.getInt64();
		if (type >= 290 && type <= 299)
			return rb.getBool();
		return rb.getString();
	}

	/// <summary>
	/// A dynamic block property value: a result buffer is read by its type code, a primitive
	/// value is kept as it is, anything else becomes its text.
	/// </summary>
	internal static object ToDynamicPropertyValue(object value, int type)
	{
		if (value == null)
			return null;
		if (value is OdResBuf)
			return Odresbuf_2_TypedValue((OdResBuf)value, type);
		if (value is string || value.GetType().IsPrimitive)
			return value;
		return value.ToString();
	}

	/// <summary>
	/// The dimension style data in effect for the dimension (its style with the dimension's own
	/// overrides), as a style record the caller disposes.
	/// </summary>
	internal static OdDbDimStyleTableRecord GetDimStyleData(Dimension dimension, OdDbDimension dim)
	{
		OdDbDimStyleTableRecord record = OdDbDimStyleTableRecord.createObject();
		dim.getDimstyleData(record);
		return record;
	}

	/// <summary>
	/// The matrix that moves the XY plane at the origin onto the plane.
	/// </summary>
	internal static OdGeMatrix3d GetOdGeMatrix3d(Plane plane)
	{
		OdGeMatrix3d matrix = new OdGeMatrix3d();
		matrix.setCoordSystem(DatabaseEntityWriter.ToOdPoint3d(plane.Origin), DatabaseEntityWriter.ToOdVector3d(plane.AxisX),
			DatabaseEntityWriter.ToOdVector3d(plane.AxisY), DatabaseEntityWriter.ToOdVector3d(plane.AxisZ));
		return matrix;
	}

	/// <summary>
	/// The matrix of the entity's plane; an entity without a plane gives the identity.
	/// </summary>
	internal static OdGeMatrix3d GetOdGeMatrix3d(Entity e)
	{
		// Planar entities of several unrelated kinds (curves, texts, regions, tables, leaders)
		// carry a Plane property; it is looked up by name.
		var property = e.GetType().GetProperty("Plane", typeof(Plane));
		Plane plane = property != null ? (Plane)property.GetValue(e) : null;
		return GetOdGeMatrix3d(plane ?? Plane.XY);
	}

	/// <summary>
	/// Separate arrowhead blocks for the two ends of the dimension line.
	/// </summary>
	internal static void WriteArrowHeads(OdDbDimension dim, arrowheadType left, arrowheadType right)
	{
		dim.setDimsah(true);
		dim.setDimblk1(ReadAutodesk.FormatArrowheadType(left));
		dim.setDimblk2(ReadAutodesk.FormatArrowheadType(right));
	}

	/// <summary>
	/// Finishes a dimension written in its plane's XY frame: the linear scale, the move onto
	/// the dimension's plane and the rebuilt dimension block.
	/// </summary>
	internal static void WriteExtendedEntity(Dimension e, OdDbDimension dim, WriteDatabase.ExportContext db)
	{
		dim.setDimlfac(e.LinearScale);
		dim.transformBy(GetOdGeMatrix3d(e.Plane));
		dim.recomputeDimBlock(true);
	}

	/// <summary>
	/// The true colours of colour indices 1 to 7.
	/// </summary>
	private static readonly int[,] indexColors = { { 255, 0, 0 }, { 255, 255, 0 }, { 0, 255, 0 }, { 0, 255, 255 }, { 0, 0, 255 }, { 255, 0, 255 }, { 255, 255, 255 } };

	/// <summary>
	/// A colour from its components. With aciColors, a colour equal to one of the colour indices
	/// 1 to 7 is written as that index; any other colour is written as true colour.
	/// </summary>
	internal static OdCmColor GetOdCmColor(byte r, byte g, byte b, bool aciColors)
	{
		OdCmColor color = new OdCmColor();
		if (aciColors)
			for (int i = 0; i < 7; i++)
				if (indexColors[i, 0] == r && indexColors[i, 1] == g && indexColors[i, 2] == b)
				{
					color.setColorIndex((short)(i + 1));
					return color;
				}
		color.setRGB(r, g, b);
		return color;
	}

	/// <summary>
	/// ATTMODE to attribute visibility: 0 hides all attributes, 1 keeps each one's own
	/// visibility, 2 shows all.
	/// </summary>
	internal static attributeReferenceVisibilityType ToAttributeReferenceVisibility(int attMode)
	{
		switch (attMode)
		{
			case 0: return attributeReferenceVisibilityType.HideAll;
			case 2: return attributeReferenceVisibilityType.ShowAll;
			default: return attributeReferenceVisibilityType.Normal;
		}
	}

	/// <summary>
	/// Attribute visibility to ATTMODE.
	/// </summary>
	internal static short FromAttributeReferenceVisibility(attributeReferenceVisibilityType visibility)
	{
		switch (visibility)
		{
			case attributeReferenceVisibilityType.HideAll: return 0;
			case attributeReferenceVisibilityType.ShowAll: return 2;
			default: return 1;
		}
	}
}

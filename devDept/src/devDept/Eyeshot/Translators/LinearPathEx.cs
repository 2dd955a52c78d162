using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Serialization;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// A linear path made by the reader (from a multiline); it keeps its own type through cloning
	/// and serialization.
	/// </summary>
	[Serializable]
	public class LinearPathEx : LinearPath
	{
		/// <summary>
		/// Creates a new LinearPathEx through the given points.
		/// </summary>
		public LinearPathEx(IList<Point3D> points) : base(points) { }

		/// <summary>
		/// Clone constructor.
		/// </summary>
		protected LinearPathEx(LinearPathEx another) : base(another) { }

		/// <summary>
		/// Constructor used for serialization purposes.
		/// </summary>
		protected LinearPathEx(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Creates a copy of this instance.
		/// </summary>
		public override object Clone()
		{
			return new LinearPathEx(this);
		}

		public override EntitySurrogate ConvertToSurrogate()
		{
			// Uses LinearPathExSurrogate so the extended type is kept.
			return new LinearPathExSurrogate(this);
		}
	}
}

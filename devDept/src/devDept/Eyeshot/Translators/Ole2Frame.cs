/*
 * Picture entity that stands in for an OLE frame: a white image with a centred caption is shown in
 * place of the embedded content. Cloning and surrogate conversion keep the type as Ole2Frame.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Eyeshot;
using devDept.Eyeshot.Translators;
using devDept.Serialization;

namespace devDept.Eyeshot.Translators
{
    [Serializable]
    public class Ole2Frame : Picture
	{
		/// <summary>
		/// The picture starts with no image, is then given the generated placeholder, and is drawn
		/// without lighting.
		/// </summary>
		public Ole2Frame(Plane plane, double width, double height) : base(plane, width, height, null, false)
		{
			Image = CreateLogo();
			Lighted = false;
        }

        protected Ole2Frame(Ole2Frame another) : base(another)
        {}

		public Ole2Frame(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Builds a 256 by 256 24-bit bitmap filled with white, with the caption in black, centred
		/// both ways. The font and graphics objects are disposed here, but the bitmap is returned
		/// to the caller.
		/// </summary>
		private Bitmap CreateLogo()
		{
			int dimension = 256;
			Bitmap backgroundBitmap = new Bitmap(dimension, dimension, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			
			using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(backgroundBitmap))
			{
				using (Font f = new Font("Segoe UI", 10, FontStyle.Regular))
				{
					Rectangle r = new Rectangle(0, 0, dimension, dimension);
					StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
					
					graphics.FillRectangle(Brushes.White, r);
					graphics.DrawString("AutoCAD content", f, Brushes.Black, r, sf);
				}
			}
			
			return backgroundBitmap;
		}
		
		public override object Clone()
		{
			return new Ole2Frame(this);
		}

		public override EntitySurrogate ConvertToSurrogate()
		{
			return new Ole2FrameSurrogate(this);
		}
	}
}

using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// What a database writer writes: the entities and the tables they use, the units, and
	/// whether only selected entities go out.
	/// </summary>
	public class WriteDatabaseParams
	{
		/// <summary>
		/// Takes everything from the environment (a model, or drawings).
		/// </summary>
		public WriteDatabaseParams(Environment environment, Drawings drawings = null, bool selectedOnly = false)
		{
			Drawings = drawings;
			SelectedOnly = selectedOnly;
			if (environment != null)
			{
				Entities = environment.Entities;
				Layers = environment.Layers;
				Blocks = environment.Blocks;
				Materials = environment.Materials;
				TextStyles = environment.TextStyles;
				LineTypes = environment.LineTypes;
				Units = environment.Units;
			}
		}

		/// <summary>
		/// Takes the given collections; a null collection is left null and the writer writes none
		/// of that kind.
		/// </summary>
		public WriteDatabaseParams(IList<Entity> entities, LayerKeyedCollection layers, BlockKeyedCollection blocks, MaterialKeyedCollection materials,
			TextStyleKeyedCollection textStyles, LineTypeKeyedCollection lineTypes, linearUnitsType units, bool selectedOnly, Drawings drawings)
		{
			Entities = entities;
			Layers = layers;
			Blocks = blocks;
			Materials = materials;
			TextStyles = textStyles;
			LineTypes = lineTypes;
			Units = units;
			SelectedOnly = selectedOnly;
			Drawings = drawings;
		}

		/// <summary>Entities to write.</summary>
		public IList<Entity> Entities { get; set; }

		/// <summary>Layers to write.</summary>
		public LayerKeyedCollection Layers { get; set; }

		/// <summary>Blocks to write.</summary>
		public BlockKeyedCollection Blocks { get; set; }

		/// <summary>Materials of the model.</summary>
		public MaterialKeyedCollection Materials { get; set; }

		/// <summary>Text styles to write.</summary>
		public TextStyleKeyedCollection TextStyles { get; set; }

		/// <summary>Line types to write.</summary>
		public LineTypeKeyedCollection LineTypes { get; set; }

		/// <summary>Linear units of the written drawing.</summary>
		public linearUnitsType Units { get; set; }

		/// <summary>Only entities whose Selected is true are written.</summary>
		public bool SelectedOnly { get; set; }

		/// <summary>Drawings (sheets) to write, if any.</summary>
		public Drawings Drawings { get; set; }
	}
}

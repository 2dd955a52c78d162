using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// What a database writer writes: the entities and the tables they use, the units, and the
	/// drawings whose sheets become layouts. With selectedOnly, only the entities whose Selected
	/// is true. The materials argument is taken but not used by the writers.
	/// </summary>
	public class WriteDatabaseParams
	{
		/// <summary>
		/// Takes everything from the environment (a model, or drawings).
		/// </summary>
		public WriteDatabaseParams(Environment environment, Drawings drawings, bool selectedOnly)
		{
			if (environment != null)
			{
				Entities = Select(environment.Entities, selectedOnly);
				Layers = environment.Layers;
				Blocks = environment.Blocks;
				TextStyles = environment.TextStyles;
				LineTypes = environment.LineTypes;
				Units = environment.Units;
			}
			Drawings = drawings;
		}

		/// <summary>
		/// Takes the given collections; a null collection is left null and the writer writes none
		/// of that kind.
		/// </summary>
		public WriteDatabaseParams(IList<Entity> entities, LayerKeyedCollection layers, BlockKeyedCollection blocks, MaterialKeyedCollection materials,
			TextStyleKeyedCollection textStyles, LineTypeKeyedCollection lineTypes, linearUnitsType units, bool selectedOnly, Drawings drawings)
		{
			Entities = Select(entities, selectedOnly);
			Layers = layers;
			Blocks = blocks;
			TextStyles = textStyles;
			LineTypes = lineTypes;
			Units = units;
			Drawings = drawings;
		}

		private static IList<Entity> Select(IList<Entity> entities, bool selectedOnly)
		{
			return selectedOnly && entities != null ? entities.Where(e => e.Selected).ToList() : entities;
		}

		/// <summary>Entities to write.</summary>
		public IList<Entity> Entities { get; private set; }

		/// <summary>Layers to write.</summary>
		public LayerKeyedCollection Layers { get; private set; }

		/// <summary>Blocks to write.</summary>
		public BlockKeyedCollection Blocks { get; private set; }

		/// <summary>Text styles to write.</summary>
		public TextStyleKeyedCollection TextStyles { get; private set; }

		/// <summary>Line types to write.</summary>
		public LineTypeKeyedCollection LineTypes { get; private set; }

		/// <summary>Drawings whose sheets are written as layouts; null writes none.</summary>
		public Drawings Drawings { get; private set; }

		/// <summary>Linear units of the written drawing.</summary>
		public linearUnitsType Units { get; set; }
	}
}

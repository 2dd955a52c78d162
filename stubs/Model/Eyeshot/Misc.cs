// Stand-in for the model library's small pieces: its exception (devDept.Eyeshot.EyeshotException),
// library messages and settings (ErrorMessages, Config), the
// entity list helpers (EntityList) and the parameter objects of regeneration and drawing
// (RegenParams, RegenOptions, DrawParams, ...), which carry nothing here.
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class EyeshotException : Exception
    {
        public const string UnscaledOrthoTransformationMexicoException = "The transformation is not a scaled orthogonal one.";
        public const string EmptyVerticesMexicoException = "The entity has no vertices.";
        public const string UnexpectedEntityMexicoException = "Unexpected entity type.";
        public const string LineSpaceDistanceMexicoException = "Invalid line space distance.";

        public EyeshotException(string message) : base(message) { }
    }

    public static class ErrorMessages
    {
        public const string PropertyIsReadOnly = "This property is read-only.";
    }

    public static class Config
    {
        /// <summary>Separates an external reference's name from the names of the items it brings.</summary>
        public const string XREFDelimiter = "|";
    }

    /// <summary>A list of entities, and helpers that rename what entities refer to.</summary>
    [Serializable]
    public class EntityList : List<Entity>
    {
        public const string defaultTextStyleName = "Default";

        /// <summary>Renames, through the table, the blocks the entities refer to and the blocks themselves (and their nested references).</summary>
        public static void ReplaceBlockNames<T>(Dictionary<string, string> conversionTable, IList<Entity> entities, ref BlockKeyedCollection blocks)
        {
            if (entities != null) AdjustBlockReferenceBlockNames(conversionTable, entities);
            if (blocks == null) return;
            foreach (Block b in blocks)
            {
                AdjustBlockReferenceBlockNames(conversionTable, b.Entities);
                if (conversionTable.TryGetValue(b.Name, out string newName)) b.Name = newName;
            }
        }

        public static void ReplaceBlockNames(Dictionary<string, string> conversionTable, IList<Entity> entities, ref BlockKeyedCollection blocks)
        {
            ReplaceBlockNames<Block>(conversionTable, entities, ref blocks);
        }

        /// <summary>Renames, through the table, the blocks the references among the entities point to.</summary>
        public static void AdjustBlockReferenceBlockNames(Dictionary<string, string> conversionTable, IList<Entity> entities)
        {
            if (entities == null) return;
            foreach (Entity e in entities)
                if (e is BlockReference br && br.BlockName != null && conversionTable.TryGetValue(br.BlockName, out string newName))
                    br.BlockName = newName;
        }
    }

    public class RegenParams
    {
        public RegenParams(double chordalError, object environment) { }
    }

    public class RegenOptions { }

    public class DrawParams
    {
        public RenderContextBase RenderContext { get; set; } = new RenderContextBase();
    }

    public class GfxDrawForSelectionParams : DrawParams
    {
        public actionType ActionMode { get; set; }
    }

    public class RenderParams { }

    public class DrawDirectionParams { }

    public class TraversalParams { }
}

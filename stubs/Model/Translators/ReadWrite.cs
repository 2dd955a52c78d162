// Stand-in for the model library's read/write work units (devDept.Eyeshot.Translators.ReadFileAsync,
// ReadFileAsyncWithDrawings, WriteFileAsync): a program calls the public DoWork(), which runs the
// translator's DoWork(worker, e) at once on the calling thread (no worker, nothing to cancel);
// AddToScene / AddToDrawings put what was read into an environment or drawings.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    public abstract class ReadFileAsync
    {
        protected const string ParsingBlocksText = "Parsing blocks";
        protected const string ParsingEntitiesText = "Parsing entities";

        /// <summary>Errors met while reading, one per line.</summary>
        protected StringBuilder errorLog = new StringBuilder();

        protected ReadFileAsync(string fileName)
        {
            FileName = fileName;
            Path = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(fileName));
        }

        protected ReadFileAsync(Stream stream) { Stream = stream; }

        public string FileName { get; private set; }
        /// <summary>The folder of the file (null when reading a stream).</summary>
        public string Path { get; private set; }
        /// <summary>The stream being read: the caller's, or the file's while DoWork runs.</summary>
        public Stream Stream { get; private set; }

        public Entity[] Entities { get; set; }
        public linearUnitsType Units { get; set; }
        public LayerKeyedCollection Layers { get; set; } = new LayerKeyedCollection();
        public BlockKeyedCollection Blocks { get; set; } = new BlockKeyedCollection();
        public TextStyleKeyedCollection TextStyles { get; set; } = new TextStyleKeyedCollection();
        public LineTypeKeyedCollection LineTypes { get; set; } = new LineTypeKeyedCollection();

        public virtual supportedLinearUnitsType SupportedLinearUnitsType { get { return supportedLinearUnitsType.None; } }

        /// <summary>Reads at once on the calling thread; a file is opened for the read and closed after it.</summary>
        public void DoWork()
        {
            if (FileName == null)
            {
                DoWork(null, new DoWorkEventArgs(null));
                return;
            }
            using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Stream = fs;
                try { DoWork(null, new DoWorkEventArgs(null)); }
                finally { Stream = null; }
            }
        }

        protected abstract void DoWork(BackgroundWorker worker, DoWorkEventArgs e);

        /// <summary>Stops the host's waiting animation (there is none here).</summary>
        protected void StopContinuousAnimation(BackgroundWorker worker) { }

        /// <summary>Reports progress to the worker, if any; false when the work was cancelled.</summary>
        protected bool UpdateProgressAndCheckCancelled(int count, int total, string text, BackgroundWorker worker, DoWorkEventArgs e)
        {
            if (worker == null) return true;
            if (worker.CancellationPending)
            {
                if (e != null) e.Cancel = true;
                return false;
            }
            if (worker.WorkerReportsProgress && total > 0) worker.ReportProgress((int)(100L * count / total), text);
            return true;
        }

        protected void UpdateProgressTo100(string text, BackgroundWorker worker)
        {
            if (worker != null && worker.WorkerReportsProgress) worker.ReportProgress(100, text);
        }

        private protected static void Merge<T>(EyeshotKeyedCollection<T> source, EyeshotKeyedCollection<T> target) where T : IKeyedCollectionItem<T>
        {
            if (source == null) return;
            foreach (T item in source)
                if (!target.Contains(item.GetKey())) target.Add(item);
        }

        /// <summary>Adds to the environment the text styles it does not have yet (same for the other Fill methods).</summary>
        protected void FillTextStyles(Environment environment) { Merge(TextStyles, environment.TextStyles); }
        protected void FillLineTypes(Environment environment) { Merge(LineTypes, environment.LineTypes); }
        protected void FillLayers(Environment environment) { Merge(Layers, environment.Layers); }
        protected void FillBlocks(Environment environment) { Merge(Blocks, environment.Blocks); }

        /// <summary>
        /// Adds the layers and blocks read (those the environment lacks), then the entities: to
        /// the environment, or into the named block (made when missing).
        /// </summary>
        public virtual void AddToScene(Environment environment, RegenOptions ro = null, bool removeJittering = false, string blockName = null)
        {
            FillLayers(environment);
            FillBlocks(environment);
            if (Entities == null) return;
            if (blockName == null)
            {
                environment.Entities.AddRange(Entities);
                return;
            }
            if (!environment.Blocks.TryGetValue(blockName, out Block block))
            {
                block = new Block(blockName);
                environment.Blocks.Add(block);
            }
            block.Entities.AddRange(Entities);
        }

        /// <summary>As AddToScene, with every entity put on the environment's layer of that index.</summary>
        public virtual void AddToScene(Environment environment, int layerIndex) { AddToScene(environment, environment.Layers[layerIndex].Name); }

        public virtual void AddToScene(Environment environment, int layerIndex, Color color) { AddToScene(environment, environment.Layers[layerIndex].Name, color); }

        public virtual void AddToScene(Environment environment, string layerName)
        {
            SetLayer(layerName);
            AddToScene(environment, null, false, null);
        }

        public virtual void AddToScene(Environment environment, string layerName, Color color)
        {
            SetLayer(layerName);
            SetColor(color);
            AddToScene(environment, null, false, null);
        }

        public virtual void AddToScene(Environment environment, Color color)
        {
            SetColor(color);
            AddToScene(environment, null, false, null);
        }

        /// <summary>
        /// Adds the layers and blocks read, a block of that name holding all the entities, and
        /// one reference to it on the given layer.
        /// </summary>
        public virtual void AddToSceneAsSingleObject(Environment environment, string blockName, int layerIndex)
        {
            AddToSceneAsSingleObject(environment, blockName, environment.Layers[layerIndex].Name);
        }

        public virtual void AddToSceneAsSingleObject(Environment environment, string blockName, int layerIndex, Color color)
        {
            AddToSceneAsSingleObject(environment, blockName, environment.Layers[layerIndex].Name, color);
        }

        public virtual void AddToSceneAsSingleObject(Environment environment, string blockName, string layerName)
        {
            AddSingleObject(environment, blockName, layerName);
        }

        public virtual void AddToSceneAsSingleObject(Environment environment, string blockName, string layerName, Color color)
        {
            BlockReference br = AddSingleObject(environment, blockName, layerName);
            br.Color = color;
            br.ColorMethod = colorMethodType.byEntity;
        }

        BlockReference AddSingleObject(Environment environment, string blockName, string layerName)
        {
            FillLayers(environment);
            FillBlocks(environment);
            Block block = new Block(blockName);
            if (Entities != null) block.Entities.AddRange(Entities);
            environment.Blocks.Add(block);
            BlockReference br = new BlockReference(new Transformation(), blockName) { LayerName = layerName };
            environment.Entities.Add(br);
            return br;
        }

        void SetLayer(string layerName)
        {
            if (Entities != null)
                foreach (Entity e in Entities) e.LayerName = layerName;
        }

        void SetColor(Color color)
        {
            if (Entities != null)
                foreach (Entity e in Entities) { e.Color = color; e.ColorMethod = colorMethodType.byEntity; }
        }
    }

    /// <summary>A reader that also reads sheets (layouts) and what they use.</summary>
    public abstract class ReadFileAsyncWithDrawings : ReadFileAsync
    {
        protected ReadFileAsyncWithDrawings(string fileName) : base(fileName) { }
        protected ReadFileAsyncWithDrawings(Stream stream) : base(stream) { }

        protected SheetKeyedCollection DrawingsSheets { get; set; } = new SheetKeyedCollection();
        protected LayerKeyedCollection DrawingsLayers { get; set; } = new LayerKeyedCollection();
        protected BlockKeyedCollection DrawingsBlocks { get; set; } = new BlockKeyedCollection();
        protected LineTypeKeyedCollection DrawingsLineTypes { get; set; } = new LineTypeKeyedCollection();
        protected TextStyleKeyedCollection DrawingsTextStyles { get; set; } = new TextStyleKeyedCollection();

        /// <summary>Adds the sheets, layers, blocks, line types and text styles read for the drawings (those it lacks).</summary>
        public virtual void AddToDrawings(Drawings drawings)
        {
            Merge(DrawingsLayers, drawings.Layers);
            Merge(DrawingsBlocks, drawings.Blocks);
            Merge(DrawingsLineTypes, drawings.LineTypes);
            Merge(DrawingsTextStyles, drawings.TextStyles);
            Merge(DrawingsSheets, drawings.Sheets);
        }
    }

    public abstract class WriteFileAsync
    {
        protected const string WriteError = "Error while writing the file.";
        protected const string FileExtensionNotSupported = "File extension not supported.";

        /// <summary>Errors met while writing, one per line.</summary>
        protected StringBuilder errorLog = new StringBuilder();

        protected WriteFileAsync(string fileName) { FileName = fileName; }
        protected WriteFileAsync(Stream stream) { Stream = stream; }

        public string FileName { get; private set; }
        public Stream Stream { get; private set; }

        /// <summary>Writes at once on the calling thread.</summary>
        public void DoWork() { DoWork(null, new DoWorkEventArgs(null)); }

        protected abstract void DoWork(BackgroundWorker worker, DoWorkEventArgs e);
    }
}

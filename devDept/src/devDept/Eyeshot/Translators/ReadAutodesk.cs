using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using Teigha.Core;
using Teigha.TD;
using devDept.Geometry;
using devDept.Graphics;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using devDept.Diagnostic;
using System.Windows;

namespace devDept.Eyeshot.Translators {
    /// <summary>
    /// Provides support for the reading of AutoCAD files (.dwg and .dxf).
    /// </summary>
    public partial class ReadAutodesk : ReadFileAsyncWithDrawings
    {
        #region Constructors

        /// <summary>
        /// 
        /// Please consider using the constructor with hatchImportMode parameter as this constructor is obsolete.
        /// <para/> Initializes a new instance of ReadAutodesk class.
        /// </summary>
        /// <param name="fileName">The path and name of the file to be read.</param>
        /// <param name="password">The password for encrypted file; if null, the file is assumed unencrypted.</param>
        /// <param name="fixErrors">If true, the errors are fixed; otherwise, if a read error is encountered, an exception is thrown.</param>
        /// <param name="skipHatches">If true, the hatches are skipped.</param>
        /// <param name="skipProxies">If true, the proxies are skipped.</param>
        [Obsolete("Use the constructor that accepts the hatchImportMode instead.")]
        public ReadAutodesk(string fileName, string password, bool fixErrors, bool skipHatches, bool skipProxies = true) : base(fileName)
        {
            this.SkipHatches = skipHatches;
            this.SkipProxies = skipProxies;
            InitializeParameters(password, fixErrors);
            // Only the file name without its folder is recorded, presumably as already loaded so
            // the same file is not read again. Stream constructors record nothing.
            loadedExternalReferences.Add(System.IO.Path.GetFileName(fileName));
        }

        /// <summary>
        /// Initializes a new instance of ReadAutodesk class.
        /// </summary>
        /// <param name="fileName">The path and name of the file to be read.</param>
        /// <param name="password">The password for encrypted file; if null, the file is assumed unencrypted.</param>
        /// <param name="fixErrors">If true, the errors are fixed; otherwise, if a read error is encountered, an exception is thrown.</param>
        /// <param name="hatchImportMode">Hatch import mode.</param>
        public ReadAutodesk(string fileName, string password = null, bool fixErrors = false, hatchImportType hatchImportMode = hatchImportType.Skip) : base(fileName)
        {
            this.HatchImportMode = hatchImportMode;
            InitializeParameters(password, fixErrors);
            loadedExternalReferences.Add(System.IO.Path.GetFileName(fileName));
        }

        /// <summary>
        /// 
        /// Please consider using the constructor with hatchImportMode parameter as this constructor is obsolete.
        /// <para/> Initializes a new instance of ReadAutodesk class.
        /// </summary>
        /// <param name="stream">The stream to be read.</param>
        /// <param name="password">The password for an encrypted stream; if null, the stream is assumed unencrypted.</param>
        /// <param name="fixErrors">If true, the errors are fixed; otherwise, if a read error is encountered, an exception is thrown.</param>
        /// <param name="skipHatches">If true, the hatches are skipped.</param>
        /// <param name="skipProxies">If true, the proxies are skipped.</param>
        [Obsolete("Use the constructor that accepts the hatchImportMode instead.")]
        public ReadAutodesk(System.IO.Stream stream, string password, bool fixErrors, bool skipHatches, bool skipProxies = true) : base(stream)
        {
            this.SkipHatches = skipHatches;
            this.SkipProxies = skipProxies;
            InitializeParameters(password, fixErrors);
        }

        /// <summary>
        /// Initializes a new instance of ReadAutodesk class.
        /// </summary>
        /// <param name="stream">The stream to be read.</param>
        /// <param name="password">The password for an encrypted stream; if null, the stream is assumed unencrypted.</param>
        /// <param name="fixErrors">If true, the errors are fixed; otherwise, if a read error is encountered, an exception is thrown.</param>
        /// <param name="hatchImportMode">Hatch import mode.</param>
        public ReadAutodesk(System.IO.Stream stream, string password = null, bool fixErrors = false, hatchImportType hatchImportMode = hatchImportType.Skip) : base(stream)
        {
            this.HatchImportMode = hatchImportMode;
            InitializeParameters(password, fixErrors);
        }

        static object runtimeLock = new object();

        #endregion

        #region Properties

        static bool runtimeInitialized = false;

        static RuntimeServices runtimeServices;

        List<string> externalReferenceNames;

        List<string> loadedExternalReferences;

        List<string> searchFolderPaths = new List<string>();

        ReadState readState;

        bool cancelled;

        bool explodeDimensions;
        
        /// <summary>
        /// Gets the supported linear units type.
        /// </summary>
        /// <value>The supported linear units type.</value>
        public override supportedLinearUnitsType SupportedLinearUnitsType { get { return (supportedLinearUnitsType)2097151; } }

        List<string> layersToLoad;

        /// <summary>
        /// List of layer to load. If null all layers are loaded.
        /// </summary>
        public List<string> LayersToLoad { get { return layersToLoad; } set { layersToLoad = value; } }

        bool skipLayouts = true;

        /// <summary>
        /// If true, the layouts are skipped; otherwise, the layouts are loaded.
        /// </summary>
        public bool SkipLayouts { get { return skipLayouts; } set { skipLayouts = value; } }

        bool skipOleObjects2 = true;

        /// <summary>
        /// If true, the OLE objects are skipped; otherwise, the OLE objects are loaded.
        /// </summary>
        public bool SkipOleObjects { get { return skipOleObjects2; } set { skipOleObjects2 = value; } }

        /// <summary>
        /// If true, the hatches are skipped; otherwise, the hatches are loaded.
        /// </summary>
        [Obsolete("Use HatchImportMode property")]
        public bool SkipHatches
        {
            get { return HatchImportMode == hatchImportType.Skip; }
            // Setting false switches to ByPatternName, so reading the value back shows the hatch mode
            // rather than the last value that was set.
            set { HatchImportMode = value ? hatchImportType.Skip : hatchImportType.ByPatternName; }
        }

        hatchImportType hatchImportMode2;
        
        /// <summary>
        /// Hatch import mode.
        /// </summary>
        public hatchImportType HatchImportMode { get { return hatchImportMode2; } set { hatchImportMode2 = value; } }
        
        bool skipProxies2 = true;

        /// <summary>
        /// If true, the proxies are skipped; otherwise, the proxies are loaded.
        /// </summary>
        public bool SkipProxies { get { return skipProxies2; } set { skipProxies2 = value; } }

        bool fixErrors = false;

        /// <summary>
        /// If this flag is set to true, the errors are fixed. If it is false and a read error is encountered then an exception is thrown.
        /// </summary>
        public bool FixErrors { get { return fixErrors; } set { fixErrors = value; } }

        string password;

        /// <summary>
        /// Password to read an encrypted file or stream. Default is no password.
        /// </summary>
        public string Password { get { return password; } set { password = value; } }

        bool skipExternalReferences = false;

        /// <summary>
        /// If true, the external references are skipped; otherwise, the external references are loaded from xref*.dwg and imported properly for the drawing.
        /// </summary>
        public bool SkipExternalReferences { get { return skipExternalReferences; } set { skipExternalReferences = value; } }
        
        Dictionary<string, Entity[]> layoutEntities = new Dictionary<string, Entity[]>();

        /// <summary>
        /// Gets the layouts of the file.
        /// </summary>
        /// <value>The layouts.</value>
        public Dictionary<string, Entity[]> Layouts { get { return layoutEntities; } }

        List<KeyValuePair<short, object>> modelXData;

        /// <summary>
        /// Gets the xData of the model.
        /// </summary>
        public List<KeyValuePair<short, object>> ModelXData { get { return modelXData; } }

        private void SetModelXData(List<KeyValuePair<short, object>> value)
        {
            modelXData = value;
        }

        private WriteAutodesk.versionType originalVersion;

        /// <summary>
        /// The version of the file that was imported.
        /// </summary>
        public WriteAutodesk.versionType OriginalFileVersion { get { return originalVersion; } }
        #endregion

        #region Methods

        void InitializeParameters(string password, bool fixErrors)
        {
            this.Password = password;
            this.FixErrors = fixErrors;

            // The copier is created only for what its constructor does, and the instance is not
            // kept.
            new CopyModules.ModuleCopier();

            loadedExternalReferences = new List<string>();
        }

        Eyeshot.Entities.BlockReference[] failedBlocks;

        /// <summary>
        /// Gets the failed to load.
        /// </summary>
        /// <value>The failed to load.</value>
        public Eyeshot.Entities.BlockReference[] FailedToLoad { get { return failedBlocks; } }

        Point3D boundsMin;
        
        /// <summary>
        /// Gets the min.
        /// </summary>
        /// <value>The min.</value>
        public Point3D Min { get { return boundsMin; } }

        Point3D boundsMax;

        /// <summary>
        /// Gets the max.
        /// </summary>
        /// <value>The max.</value>
        public Point3D Max { get { return boundsMax; } }

        #endregion

        #region Inherited methods

        #region Does Work

        /// <summary>
        /// Method that executes the actual work.
        /// </summary>
        /// <param name="worker"> Worker class that supports asynchronous operations.</param>
        /// <param name="e"> Event class.</param>
        /// <remarks>
        /// This methods fills in Entities, Blocks, Layers, Colors, Ltypes.
        /// </remarks>
        protected override void DoWork(BackgroundWorker worker, DoWorkEventArgs e)
        {
            cancelled = false;

            Eyeshot.Entities.Entity[] entArray;
            devDept.Geometry.linearUnitsType units;
            // Units and Entities are assigned only after the whole read returns, so an exception
            // leaves their earlier values in place.
            ReadFileContents(out entArray, out units, out failedBlocks, out boundsMin, out boundsMax, worker, e);
            Units = units;
            Entities = entArray;
        }

        #endregion

        public override void AddToSceneAsSingleObject(Environment environment, string blockName, int layerIndex)
        {
            // These overloads fill styles and line types but do not copy the attribute visibility
            // mode. The string-layer overloads do copy it.
            FillTextStyles(environment);
            FillLineTypes(environment);

            base.AddToSceneAsSingleObject(environment, blockName, layerIndex);
        }

        public override void AddToSceneAsSingleObject(Environment environment, string blockName, int layerIndex, Color color)
        {
            FillTextStyles(environment);
            FillLineTypes(environment);

            base.AddToSceneAsSingleObject(environment, blockName, layerIndex, color);
        }

        public override void AddToSceneAsSingleObject(Environment environment, string blockName, string layerName)
        {
            ApplyAttributeVisibility(environment);

            base.AddToSceneAsSingleObject(environment, blockName, layerName);
        }

        public override void AddToSceneAsSingleObject(Environment environment, string blockName, string layerName, Color color)
        {
            ApplyAttributeVisibility(environment);

            base.AddToSceneAsSingleObject(environment, blockName, layerName, color);
        }

        public override void AddToScene(Environment environment, RegenOptions ro = null, bool removeJittering = false, string blockName = null)
        {
            ApplyAttributeVisibility(environment);

            base.AddToScene(environment, ro, removeJittering, blockName);
        }

        private void ApplyAttributeVisibility(Environment environment)
        {
            // The visibility mode is set on the environment before the base class adds entities.
            // Text styles and line types are filled in first for the same reason.
            environment.AttributeReferenceVisibilityMode = this.AttributeReferenceVisibilityMode;

            FillTextStyles(environment);
            FillLineTypes(environment); 
        }

        public override void AddToScene(Environment environment, int layerIndex)
        {
            ApplyAttributeVisibility(environment);

            base.AddToScene(environment, layerIndex);
        }

        public override void AddToScene(Environment environment, int layerIndex, Color color)
        {
            ApplyAttributeVisibility(environment);

            base.AddToScene(environment, layerIndex, color);
        }

        public override void AddToScene(Environment environment, string layerName)
        {
            ApplyAttributeVisibility(environment);

            base.AddToScene(environment, layerName);
        }

        public override void AddToScene(Environment environment, string layerName, Color color)
        {
            ApplyAttributeVisibility(environment);

            base.AddToScene(environment, layerName, color);
        }

        public override void AddToScene(Environment environment, Color color)
        {
            ApplyAttributeVisibility(environment);

            base.AddToScene(environment, color);
        }

        public override void AddToDrawings(Drawings drawings)
        {
            // Sheets take the attribute visibility mode from this reader before the base class
            // adds them.
            drawings.AttributeReferenceVisibilityMode = this.AttributeReferenceVisibilityMode;

            base.AddToDrawings(drawings);
        }

        #endregion

        /// <summary>
        /// Don't copy Keyed Collection items if there is a conflict.
        /// The Keyed Collection already stored has priority.
        /// Do not use AddRange otherwise we may override already existing keyed collections.
        /// </summary>
        internal static void MergeKeyedCollection<T>(EyeshotKeyedCollection<T> source, EyeshotKeyedCollection<T> target) where T : IKeyedCollectionItem<T>
        {
            // A null source adds nothing. A null target with a non-null source throws.
            if (source != null)
            foreach (T item in source)
            {
                // An item whose key is already in target is skipped, so the existing entry keeps
                // priority.
                if (!target.Contains(item.GetKey()))
                    target.Add(item);
            }
        }

        private void ReadFileContents(out Eyeshot.Entities.Entity[] entArray, out devDept.Geometry.linearUnitsType units, out Eyeshot.Entities.BlockReference[] failedToLoad, out Point3D min, out Point3D max, BackgroundWorker worker, DoWorkEventArgs e)
        {
            string currentDirectory = System.IO.Directory.GetCurrentDirectory();

            // Relative paths inside the drawing, such as external reference files, resolve against
            // the process working directory, so it is pointed at Path for the read and put back
            // afterwards. The working directory is process-wide, so two readers running at once
            // can see each other's directory. If the inner read throws, the directory is not
            // restored, because no finally guards it.
            if (!string.IsNullOrEmpty(this.Path))
                System.IO.Directory.SetCurrentDirectory(this.Path);

            ReadFileContents(this.Stream, out entArray, out units, out failedToLoad, out min, out max, worker, e);

            if (!string.IsNullOrEmpty(this.Path))
                System.IO.Directory.SetCurrentDirectory(currentDirectory);
        }

        /// <summary>
        /// Indicates if this instance of the translator creating  a default drawing is supported.
        /// </summary>
        /// <value><c>true</c> if build default drawing; otherwise, <c>false</c>.</value>
        protected virtual bool buildDefaultDrawing { get { return false; } }

        internal static void ReleaseRuntime()
        {
            // runtimeInitialized is never set back to false. After a release, a second call only
            // reaches the null check in DisposeRuntime.
            if (runtimeInitialized)
                DisposeRuntime();
        }

        private static void DisposeRuntime()
        {
            if (runtimeServices != null)
            {
                runtimeServices.Dispose();
                runtimeServices = null;
            }
        }

        /// <summary>
        /// Indicates if this instance of the translator creating a default empty drawing is supported.
        /// </summary>
        /// <value><c>true</c> if no document in non opened file otherwise, <c>false</c>.</value>
        protected virtual bool noDocument { get { return false; } }

        internal static void InitializeRuntime()
        {
            // The runtime is initialized once per process under the lock. Every later call finds
            // runtimeServices already set and does nothing.
            lock (runtimeLock)
            {
                if (runtimeServices == null)
                {
                    try
                    {
                        runtimeServices = new RuntimeServices();
                        Teigha.TD.TD_Db.odInitialize(runtimeServices);
                    }
                    catch
                    {
                        // A failed start leaves nothing behind, so the next call starts again.
                        DisposeRuntime();
                        throw;
                    }

                    runtimeInitialized = true;

                    // The exit handler is attached on the application's dispatcher thread, because
                    // Application events belong to that thread. Without a WPF application, no
                    // handler is attached and ReleaseRuntime has to be called explicitly.
                    if (System.Windows.Application.Current != null)
                        System.Windows.Application.Current.Dispatcher.Invoke(() => System.Windows.Application.Current.Exit += OnApplicationExit);
                }
            }
        }

        /// <summary>
        /// Removes the application exit handler and releases the runtime. It can be called on the main thread if uninitialization throws errors.
        /// </summary>
        public static void OnApplicationExit(object sender, EventArgs e)
        {
            // The handler is detached first, so a second Exit cannot release the runtime twice.
            if (System.Windows.Application.Current != null)
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(
                    () =>
                    {
                        System.Windows.Application.Current.Exit -= OnApplicationExit;
                    }));

            ReleaseRuntime();
            Logger.Instance.Trace("Autodesk.ReadAutodesk.OnApplicationExit: Teigha uninitialized.", new object[0]);
        }

        attributeReferenceVisibilityType attributeVisibilityMode;

        /// <summary>
        /// Gets or sets a value indicating whether the attribute reference is visible or not.
        /// </summary>
        /// <value>
        ///   <c>true</c> the attribute reference is visible; otherwise, <c>false</c>.
        /// </value>
        public attributeReferenceVisibilityType AttributeReferenceVisibilityMode { get => attributeVisibilityMode; set => attributeVisibilityMode = value; }

        bool ProcessDatabase(out Eyeshot.Entities.Entity[] entArray, out BlockReference[] blkRefArray, ref Point3D min, ref Point3D max, BackgroundWorker worker, DoWorkEventArgs e, OdDbDatabase database)
        {
            entArray = null;

            // The audit runs before anything is read, so repaired objects are the ones that get
            // imported. With FixErrors off, no audit is run.
            if (FixErrors)
            {
                using (OdDbAuditInfo alogFile = new OdDbAuditInfo())
                {
                    alogFile.setFixErrors(true);
                    database.audit(alogFile);
                }
            }

            Dictionary<string, string> handleToBlockName = new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase);
            Dictionary<string, string> xRefHandleToBlockName = new Dictionary<string, string>();
            BlockExKeyedCollection blockLocal;
            TextStyleKeyedCollection textStyleLocal;
            LineTypeKeyedCollection ltLocal;

            List<Entity> entities = ReadEntities(null, xRefHandleToBlockName, database, handleToBlockName, out blockLocal, out textStyleLocal, out ltLocal, out min, out max, worker, e);
            TextStyles = textStyleLocal;
            LineTypes = ltLocal;

            // A cancelled read exits before any block references are collected. blkRefArray is
            // null in that case and Blocks is left untouched.
            if (cancelled)
            {
                blkRefArray = null;
                return false;
            }

            AttributeReferenceVisibilityMode = DimensionHelper.ToAttributeReferenceVisibility(database.getATTMODE());

            List<BlockReference> failedToLoadList;
            HashSet<string> layoutsAnonynmousIds;

            // handleToBlockName is passed here as the external reference map.
            // CollectBlockReferences only checks whether a reference's block name is a key in this
            // map, and for a match it stores the mapped value in EntityData.
            CollectBlockReferences(handleToBlockName, blockLocal, DrawingsSheets, entities, out failedToLoadList, out layoutsAnonynmousIds);

            // Attributes are moved back through the inverse of their reference's full
            // transformation. This runs after unresolved references have been removed, so every
            // remaining block name is found in blockLocal.
            TransformAttributeBlocks(entities, blockLocal);
            if (!this.SkipLayouts)
            {
                foreach (var layout in DrawingsSheets)
                    TransformAttributeBlocks(layout.Entities, blockLocal);
            }

            foreach (BlockEx block in blockLocal)
                TransformAttributeBlocks(block.Entities, blockLocal);

            entArray = entities.ToArray();
            blkRefArray = failedToLoadList.ToArray();

            // Anonymous blocks are added only when some remaining reference uses them. Named
            // blocks are always added, and a block already present in Blocks is never replaced.
            foreach (var keyedCollectionItem in blockLocal)
            {
                BlockEx block = keyedCollectionItem;
                if (!Blocks.Contains(block))
                    if (block.BlockSource != blockSourceType.Anonymous || layoutsAnonynmousIds.Contains(block.Name))
                        Blocks.Add(block);
            }

            return true;
        }

        private void TransformAttributeBlocks<T>(List<Entity> entities, BlockKeyedCollection<T> blocks) where T : Block, IKeyedCollectionDisposableItem<T>
        {
            foreach (Entity entity in entities)
            {
                if (entity is Eyeshot.Entities.BlockReference)
                {
                    Eyeshot.Entities.BlockReference blockReferenceEx = (Eyeshot.Entities.BlockReference)entity;
                    if (blockReferenceEx.Attributes.Count > 0)
                    {
                        var transformation = blockReferenceEx.GetFullTransformation(blocks, null);
                        // A transformation that cannot be inverted, such as one with a zero scale,
                        // leaves that reference's attributes unchanged and is only recorded in the
                        // error log.
                        if (!transformation.Invert())
                        {
                            errorLog.AppendLine("BlockReferenceEx: " + blockReferenceEx.BlockName);
                            continue;
                        }
                        foreach (KeyValuePair<string, AttributeReference> attribute in blockReferenceEx.Attributes)
                        {
                            var planeLocale = attribute.Value.Plane;
                            // The origin and both axes go through the same matrix. With a
                            // non-uniform scale, the resulting axes may no longer be unit length
                            // or perpendicular.
                            attribute.Value.Plane = new Plane(transformation * planeLocale.Origin, transformation * planeLocale.AxisX, transformation * planeLocale.AxisY);
                        }
                    }
                }
            }
        }

        internal static string DescribeCaller(object classType, int level)
        {
            StackTrace stackTrace = new StackTrace();
            // level counts frames up from this method. For example, level 1 is the direct caller.
            // A level beyond the stack depth leaves currentFrame null, and reading it then throws.
            StackFrame currentFrame = stackTrace.GetFrame(level);
            return classType.GetType() + " -> " + currentFrame.GetMethod().Name + " overriden missed = ";
        }

        internal static string DescribeType(object classType)
        {
            return classType.GetType() + " ===> ";
        }

        private void CollectBlockReferences(Dictionary<string, string> xRefHandleToBlockName, BlockExKeyedCollection blockLocal, SheetKeyedCollection drawingsSheets, List<Entity> entities, out List<Eyeshot.Entities.BlockReference> failedToLoad, out HashSet<string> layoutsAnonynmousIds)
        {
            failedToLoad = new List<Eyeshot.Entities.BlockReference>();
            layoutsAnonynmousIds = new HashSet<string>();

            // Block contents are scanned first, then layouts when they are loaded, then model
            // space. Each pass removes unresolved references from its own list.
            foreach (var keyedBlock in blockLocal)
                CollectNestedBlockReferences(xRefHandleToBlockName, blockLocal, keyedBlock.Entities, failedToLoad, layoutsAnonynmousIds);

            if (!this.SkipLayouts)
            {
                foreach (var sheet in drawingsSheets)
                    CollectNestedBlockReferences(xRefHandleToBlockName, blockLocal, sheet.Entities, failedToLoad, layoutsAnonynmousIds);
            }

            CollectNestedBlockReferences(xRefHandleToBlockName, blockLocal, entities, failedToLoad, layoutsAnonynmousIds);
        }

        private void CollectNestedBlockReferences(Dictionary<string, string> xRefHandleToBlockName, BlockExKeyedCollection blocks, List<Entity> entities, List<Eyeshot.Entities.BlockReference> failedToLoad, HashSet<string> layoutsAnonynmousIds)
        {
            for (int indEntities = 0; indEntities < entities.Count; indEntities++)
            {
                // View entities are passed over even when they are block references.
                if (!(entities[indEntities] is View))
                {
                    Eyeshot.Entities.BlockReference blkRef = entities[indEntities] as Eyeshot.Entities.BlockReference;
                    if (blkRef != null)
                    {
                        bool isXRef = xRefHandleToBlockName.ContainsKey(blkRef.BlockName);
                        // A reference is treated as unresolved when its block is an external
                        // reference or is missing from blocks. It is removed from the list and
                        // reported in FailedToLoad instead. Resolved references mark their block
                        // as used, which decides whether an anonymous block gets added.
                        if (isXRef || !blocks.Contains(blkRef.BlockName)) // reference to an external block
                        {
                            if (isXRef)
                                blkRef.EntityData = xRefHandleToBlockName[blkRef.BlockName];

                            failedToLoad.Add(blkRef);
                            entities.RemoveAt(indEntities);
                            // The index is stepped back after RemoveAt, so the element that slid
                            // into this position is not skipped.
                            indEntities--;
                        }
                        else
                            layoutsAnonynmousIds.Add(blkRef.BlockName);
                    }
                }
            }
        }

        StreamWriter traceWriter;

        [Conditional("PRINT_AUTODESK")]
        void TraceLine(string text)
        {
            traceWriter.WriteLine(text);
        }

        [Conditional("PRINT_AUTODESK")]
        void OpenTraceFile()
        {
            traceWriter = new StreamWriter(@"C:\code\C#\_Help\SpuriousValueAutodesk.txt");
        }

        [Conditional("PRINT_AUTODESK")]
        void CloseTraceFile()
        {
            traceWriter.Close();
        }

        Point3D basePoint = Point3D.Origin;

        /// <summary>
        /// Gets the base point.
        /// </summary>
        /// <value>The base point.</value>
        public Point3D BasePoint { get { return basePoint; } }

        internal void SetBasePoint(Point3D point)
        {
            basePoint = point;
        }

        List<Eyeshot.Entities.Entity> ReadEntities(string blockName, Dictionary<string, string> xRefHandleToBlockName, OdDbDatabase database, Dictionary<string, string> handleToBlockName, out BlockExKeyedCollection blockLocal, out TextStyleKeyedCollection textStyleLocal, out LineTypeKeyedCollection ltLocal, out Point3D min, out Point3D max, BackgroundWorker worker, DoWorkEventArgs e)
        {
            textStyleLocal = new TextStyleKeyedCollection();
            blockLocal = new BlockExKeyedCollection();

            // Only the main drawing, where blockName is null or empty, sets BasePoint from
            // INSBASE. External reference reads leave it unchanged.
            if (string.IsNullOrEmpty(blockName))
            {
                blockName = string.Empty;
                var insertionBase = database.getINSBASE();
                SetBasePoint(new Point3D(insertionBase.x, insertionBase.y, insertionBase.z));
            }

            // The bounds start out inverted, with min at MaxValue and max at MinValue, so the
            // first point read replaces both. If no geometry is read, they stay inverted.
            min = Point3D.MaxValue;
            max = Point3D.MinValue;

            // Base scale applied to text, dimensions and shape linetypes definitions
            double ltScale = database.getLTSCALE();

            bool xref = !string.IsNullOrEmpty(blockName);
            string xrefName = string.Empty;

            // blockName ends in one trailing character that is dropped to form xrefName. For
            // example, "ABC|" gives "ABC". An empty blockName never reaches this line, because
            // xref is false in that case.
            if (xref)
                xrefName = blockName.Substring(0, blockName.Length - 1);

            ReadLineTypes(database, xrefName, ltScale, out ltLocal);

            Layer globalLayer = new Layer("0");
            ReadLayers(database, xref, blockName, xrefName, ltLocal);

            List<OdDbObjectId> layoutToLoad = new List<OdDbObjectId>();

            ReadTextStyles(database, out textStyleLocal, xrefName);

            List<Eyeshot.Entities.Entity> entitiesAuto = new List<Eyeshot.Entities.Entity>();

            OdDbObjectId spaceId = OdDbObjectId.kNull;
            blockLocal = new BlockExKeyedCollection(StringComparer.CurrentCultureIgnoreCase);
            // The same data object, carrying the shared blockLocal, is used for blocks, model
            // space and layouts, so all of them resolve against one set of blocks.
            ReadEntityData data = new ReadEntityData(blockName, xRefHandleToBlockName, globalLayer, blockLocal, HatchImportMode, SkipProxies, SkipOleObjects, null, textStyleLocal, ltLocal, database);
            StopContinuousAnimation(worker);

            OdDbBlockTable blockTable = (OdDbBlockTable)database.getBlockTableId().openObject(OpenMode.kForRead, false);
            try
            {
                ReadBlocks(database, blockTable, ref spaceId, layoutToLoad, data, handleToBlockName, worker, e);
            }
            finally
            {
                if (blockTable != null)
                    blockTable.Dispose();
            }

            if (!xref)
                ReadActiveViewport(database);

            OdDbViewportTable viewPorts = (OdDbViewportTable)database.getViewportTableId().openObject(OpenMode.kForRead);
            try
            {
                int numOfViews = 0;

                OdDbSymbolTableIterator testIterator = viewPorts.newIterator();
                testIterator.start();
                while (!testIterator.done())
                {
                    // The viewport table is walked only to count its entries, so more than one
                    // active viewport can be reported in the error log.
                    numOfViews += 1;
                    testIterator.step();
                }

                if (numOfViews > 1)
                    errorLog.AppendLine("Multiple viewports found, not supported by Eyeshot yet.");
            }
            finally { if (viewPorts != null) viewPorts.Dispose(); }

            // After a cancellation no model entities are read and null is returned.
            // ProcessDatabase checks the cancelled flag before it uses this result.
            if (cancelled)
                return null;

            // spaceId is filled in by ReadBlocks. It stays kNull if no model space record is found
            // there.
            OdDbBlockTableRecord main = (OdDbBlockTableRecord)spaceId.openObject(OpenMode.kForRead, false);
            try
            {
                ReadEntities(main, entitiesAuto, min, max, data, worker, e);

                if (main.xData() != null)
                {
                    OdResBuf rBuff = main.xData(string.Empty);
                    SetModelXData(new List<KeyValuePair<short, object>>());
                    // Every xdata entry of the model space record is copied with its type code.
                    // The type code is narrowed to a short, and Convert.ToInt16 throws if the
                    // value falls outside that range.
                    for (; rBuff != null; rBuff = rBuff.next())
                    {
                        int typeBlockVar = rBuff.restype();
                        ModelXData.Add(new KeyValuePair<short, object>(Convert.ToInt16(typeBlockVar), DimensionHelper.Odresbuf_2_TypedValue(rBuff, typeBlockVar)));
                    }
                    // When the chain has no entries, ModelXData is left as null rather than as an
                    // empty list.
                    if (ModelXData.Count == 0)
                    {
                        SetModelXData(null);
                    }
                }

            }
            finally
            {
                if (main != null)
                    main.Dispose();
            }

            // The drawing collections are replaced only for the main drawing and only when layouts
            // are loaded. A read of an external reference never resets the main drawing's sheets.
            if ((!SkipLayouts) && (!xref))
            {
                DrawingsSheets = new SheetKeyedCollection();
                DrawingsLineTypes = new LineTypeKeyedCollection();
                DrawingsTextStyles = new TextStyleKeyedCollection();
                DrawingsLayers = new LayerKeyedCollection();
                DrawingsBlocks = new BlockKeyedCollection();
                ReadLayouts(layoutToLoad, data, worker, e);
            }

            return entitiesAuto;
        }

        private void ReadTextStyles(OdDbDatabase database, out TextStyleKeyedCollection textStyleLocal, string xrefName)
        {
            textStyleLocal = new TextStyleKeyedCollection();
            OdDbTextStyleTable textStyleTable = (OdDbTextStyleTable)database.getTextStyleTableId().openObject(OpenMode.kForRead);
            try
            {
                OdDbSymbolTableIterator iterator = textStyleTable.newIterator();
                iterator.start();
                while (!iterator.done())
                {
                    using (OdDbTextStyleTableRecord record = (OdDbTextStyleTableRecord)iterator.getRecord(OpenMode.kForRead))
                    {
                        // Records with an empty name are skipped. Among duplicate names, the first
                        // record wins.
                        if ((!string.IsNullOrEmpty(record.getName())) && (!textStyleLocal.Contains(record.getName())))
                            textStyleLocal.Add(record.getName(), ReadTextStyle(record, xrefName));
                    }

                    iterator.step();
                }
            }
            finally { if (textStyleTable != null) textStyleTable.Dispose(); }
        }

        private void ReadLineTypes(OdDbDatabase database, string xrefName, double ltScale, out LineTypeKeyedCollection ltLocal)
        {
            ltLocal = new LineTypeKeyedCollection();
            using (OdDbLinetypeTable ltt = (OdDbLinetypeTable)database.getLinetypeTableId().openObject(OpenMode.kForRead, false))
            {
                OdDbSymbolTableIterator iterator = ltt.newIterator();
                iterator.start();
                while (!iterator.done())
                {
                    using (OdDbLinetypeTableRecord record = (OdDbLinetypeTableRecord)iterator.getRecord(OpenMode.kForRead, false))
                    {
                        // A record is kept when it has at least one dash and a positive pattern
                        // length, or when its name is not reserved. A reserved name with no dashes
                        // is therefore dropped, and a non-reserved name is kept even with an empty
                        // pattern, provided CheckPattern accepts it.
                        if (record.numDashes() > 0 && record.patternLength() > 0 || !devDept.Eyeshot.LineTypeKeyedCollection.IsReservedName(record.getName()))
                        {
                            float[] pattern = new float[record.numDashes()];
                            for (int indDash = 0; indDash < record.numDashes(); ++indDash)
                                pattern[indDash] = (float)(record.dashLengthAt(indDash) * ltScale);

                            float segmentsLength;
                            if (devDept.Eyeshot.LinePattern.CheckPattern(pattern, false, out segmentsLength)) // segmentsLength unused
                            {
                                // Only the first line type with a given name is kept, so a later
                                // record with the same name never replaces an earlier one.
                                if (!ltLocal.Contains(record.getName()))
                                    ltLocal.Add(new devDept.Eyeshot.LinePatternEx(record.getName(), pattern, xrefName, record.comments()));
                            }
                        }
                    }

                    iterator.step();
                }
            }
        }

        private void ReadLayers(OdDbDatabase database, bool xref, string blockName, string xrefName, LineTypeKeyedCollection ltLocal)
        {
            OdDbLayerTable layerTable = (OdDbLayerTable)database.getLayerTableId().openObject(OpenMode.kForRead, false);
            try
            {
                OdDbSymbolTableIterator iterator = layerTable.newIterator();
                for (iterator.start(); !iterator.done(); iterator.step())
                {
                    OdDbLayerTableRecord record = (OdDbLayerTableRecord)iterator.getRecord(OpenMode.kForRead, false);
                    try
                    {
                        if (!record.isHidden())
                        {
                            // A null LayersToLoad loads every layer. A non-null list acts as a
                            // filter that matches names exactly, so an empty list loads no layers
                            // at all.
                            if (LayersToLoad != null)
                            {
                                if (!LayersToLoad.Contains(record.getName()))
                                    continue;
                            }

                            if (record.isDependent())
                            {
                                // Skip dependent layers only when not in the xref block
                                if (string.IsNullOrEmpty(blockName) || !record.getName().StartsWith(blockName))
                                    continue;
                            }

                            // Only the RGB components are taken, so the colour is always fully
                            // opaque.
                            System.Drawing.Color cFromTD = System.Drawing.Color.FromArgb(record.color().red(), record.color().green(), record.color().blue());

                            bool isVisible = false;
                            if (!record.isOff() && !record.isFrozen())
                                isVisible = true;

                            string ltName = null;
                            if (!record.linetypeObjectId().isNull())
                            {
                                OdDbLinetypeTableRecord linetype = (OdDbLinetypeTableRecord)record.linetypeObjectId().openObject(OpenMode.kForRead, false);
                                try
                                {
                                    ltName = (ltLocal.Contains(linetype.getName()) ? linetype.getName() : null);
                                }
                                finally
                                {
                                    if (linetype != null)
                                        linetype.Dispose();
                                }
                            }

                            LayerEx layerLocal = new LayerEx(record.getName(), cFromTD, ltName, WriteDatabase.GetLengthUnits(record.lineWeight()), isVisible, record.isLocked());
                            if (xref) layerLocal.AssignXRefName(xrefName);

                            // Layers is shared across the main drawing and its external
                            // references, so a layer that is already present keeps its first
                            // definition.
                            if (Layers.IndexOf(layerLocal) == -1)
                                Layers.Add(layerLocal);
                        }
                    }
                    finally { if (record != null) record.Dispose(); }
                }
            }
            finally { if (layerTable != null) layerTable.Dispose(); }
        }
    }
}

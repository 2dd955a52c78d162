namespace devDept.Serialization
{
	/// <summary>
	/// Block surrogate for <see cref="devDept.Eyeshot.Translators.BlockEx">BlockEx</see> class.
	/// </summary>
	public class BlockExSurrogate : BlockSurrogate
	{
		#region Constructors

		/// <summary>Creates a new <see cref="BlockExSurrogate">BlockExSurrogate</see>.</summary>
		/// <param name="blockEx"><see cref="devDept.Eyeshot.Translators.BlockEx">BlockEx</see> used to initialize the surrogate.</param>
		public BlockExSurrogate(devDept.Eyeshot.Translators.BlockEx blockEx) : base(blockEx) { }

		#endregion

		#region Properties

		/// <summary>Gets or sets associated <see cref="devDept.Eyeshot.IDataEx">XRef</see> name.</summary>
		public string XRefName { get; set; }

		/// <summary>Gets or sets the export mode.</summary>
		public devDept.Eyeshot.Translators.WriteAutodesk.blockExportType ExportMode { get; set; }

		/// <summary>Gets or sets the XRef path.</summary>
		public string XRefPath { get; set; }

		/// <summary>Gets or sets the block source.</summary>
		public devDept.Eyeshot.Translators.blockSourceType BlockSource { get; set; }

		#endregion

		#region Methods

		protected override devDept.Eyeshot.Block ConvertToObject()
		{
			var block = new devDept.Eyeshot.Translators.BlockEx(Name);
			CopyDataToObject(block);
			return block;
		}

		/// <summary>
		/// The extended fields are set before the base copy. The cast assumes a BlockEx, which
		/// ConvertToObject always creates.
		/// </summary>
		protected override void CopyDataToObject(devDept.Eyeshot.Block block)
		{
			var blockEx = block as devDept.Eyeshot.Translators.BlockEx;
			blockEx._exportMode = ExportMode;
			blockEx._xRefPath = XRefPath;
			blockEx.SetXRefName(XRefName);
			blockEx.BlockSource = BlockSource;
			base.CopyDataToObject(block);
		}

		protected override void CopyDataFromObject(devDept.Eyeshot.Block block)
		{
			var blockEx = block as devDept.Eyeshot.Translators.BlockEx;
			XRefName = blockEx.XRefName;
			ExportMode = blockEx.ExportMode;
			XRefPath = blockEx.XRefPath;
			BlockSource = blockEx.BlockSource;
			base.CopyDataFromObject(block);
		}
		#endregion
	}
}

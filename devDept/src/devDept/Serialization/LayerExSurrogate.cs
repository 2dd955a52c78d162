namespace devDept.Serialization
{
	/// <summary>
	/// Layer surrogate for <see cref="devDept.Eyeshot.LayerEx">LayerEx</see> class.
	/// </summary>
	public class LayerExSurrogate : LayerSurrogate
	{
		#region Constructors

		/// <summary>Creates a new <see cref="LayerExSurrogate">LayerExSurrogate</see>.</summary>
		/// <param name="layerEx"><see cref="devDept.Eyeshot.LayerEx">LayerEx</see> entity used to initialize the surrogate.</param>
		public LayerExSurrogate(devDept.Eyeshot.LayerEx layerEx) : base(layerEx) { }

		#endregion

		#region Properties

		/// <summary>Gets or sets associated <see cref="devDept.Eyeshot.IDataEx">XRef</see> name.</summary>
		public string XRefName { get; set; }

		#endregion

		#region Methods

		protected override devDept.Eyeshot.Layer ConvertToObject()
		{
			// The constructor takes only the core layer fields; material name, exportable flag and
			// XRef name are applied afterwards in CopyDataToObject.
			var layer = new devDept.Eyeshot.LayerEx(Name, Color, LineTypeName, LineWeight, Visible, Locked);
			CopyDataToObject(layer);
			return layer;
		}

		/// <summary>
		/// Extended fields are set before the base copy runs. The casts assume a LayerEx, which
		/// ConvertToObject always creates.
		/// </summary>
		protected override void CopyDataToObject(devDept.Eyeshot.Layer layer)
		{
			(layer as devDept.Eyeshot.LayerEx).MaterialName = MaterialName;
			(layer as devDept.Eyeshot.LayerEx).Exportable = Exportable;
			(layer as devDept.Eyeshot.LayerEx).AssignXRefName(XRefName);
			base.CopyDataToObject(layer);
		}

		protected override void CopyDataFromObject(devDept.Eyeshot.Layer layer)
		{
			var layerEx = layer as devDept.Eyeshot.LayerEx;
			// The XRef name is captured before the base class reads the shared layer fields.
			XRefName = layerEx.XRefName;
			base.CopyDataFromObject(layer);
		}
		#endregion
	}
}

using System.Windows;
using System.Windows.Media;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Provides parameters for the writePDF method.
    /// </summary>
    public class WritePdfParams : WriteDatabaseParams
    {
        /// <summary>
        /// Specifies the presentation size of the PDF output, for example, portrait A3.
        /// </summary>
        public Size PaperSize
        {
            get { return _paperSize; }
            set { _paperSize = value; }
        }
        private Size _paperSize;

        /// <summary>
        /// The Rect of the drawing on the paper defined by a point, length, and width.
        /// </summary>
        public Rect ViewRect
        {
            get { return _viewRect; }
            set { _viewRect = value; }
        }
        private Rect _viewRect;

        /// <summary>
        /// The background color of the PDF. Default is White.
        /// </summary>
        public System.Windows.Media.Color BackGroundColor
        {
            get { return _backgroundColor; }
            set { _backgroundColor = value; }
        }
        /// <summary>
        /// The constructor always assigns this from the model background, so White is used only
        /// when that background is not a solid brush.
        /// </summary>
        private System.Windows.Media.Color _backgroundColor;

        /// <summary>
        /// Exports background with transparency when true.
        /// </summary>
        public bool TransparentBackground
        {
            get { return _transparentBackground; }
            set { _transparentBackground = value; }
        }
        private bool _transparentBackground;

        /// <summary>
        /// Specifies the border width in paper units.
        /// </summary>
        public int ViewBorderWidth
        {
            get { return _viewBorderWidth; }
            set { _viewBorderWidth = value; }
        }
        /// <summary>
        /// Neither constructor sets this, so it stays 2 unless changed after construction.
        /// </summary>
        private int _viewBorderWidth = 2;

        /// <summary>
        /// Initializes a new instance of the <see cref="WritePdfParams" /> class.
        /// Then A4 format 842 x 595 (point based) is used, and the drawing is placed at (10,10)
        /// </summary>
        /// <param name="model"></param>
        public WritePdfParams(Model model) : this(model, new Size(842, 595), new Rect(10, 10, 822, 575)) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="WritePdfParams" /> class.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paperSize">Size of the paper</param>
        /// <param name="viewRect">Paper silz and Drawing size as Rect</param>
        public WritePdfParams(Model model, Size paperSize, Rect viewRect) : base(model, null, false)
        {
            // Paper size and view rect are stored as given, with no check that the rect fits on
            // the paper. With the one-argument constructor the rect leaves a 10-unit margin on
            // each side: 10 + 822 + 10 = 842 and 10 + 575 + 10 = 595.
            PaperSize = paperSize;

            ViewRect = viewRect;

            // Only a solid brush reduces to one color. For any other brush, such as a gradient,
            // White is used.
            if (model.GetBackground().TopColor is SolidColorBrush)
                BackGroundColor = ((SolidColorBrush)model.GetBackground().TopColor).Color;
            else
                BackGroundColor = Colors.White;
        }
    }
}

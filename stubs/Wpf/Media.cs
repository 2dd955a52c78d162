// Stand-in for WPF's System.Windows.Media.Color, Colors, Brush and SolidColorBrush: plain values.
namespace System.Windows.Media
{
    /// <summary>Handed on by the translators and never read, so it keeps no channels.</summary>
    public struct Color
    {
    }

    public static class Colors
    {
        public static Color White { get { return new Color(); } }
    }

    public abstract class Brush { }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color) { Color = color; }
        public Color Color { get; set; }
    }
}

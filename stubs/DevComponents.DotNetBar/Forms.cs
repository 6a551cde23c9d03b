// Stand-in for the DevComponents.DotNetBar control library: the styled form, the style manager
// and the Metro colour parameters. They are plain Windows Forms pieces; the styling values are
// only kept.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A plain Form with the caption styling settings the program assigns.
    /// </summary>
    public class Office2007Form : Form
    {
        public bool EnableGlass { get; set; }
        public bool CaptionAntiAlias { get; set; }
        public bool FlattenMDIBorder { get; set; }
        public eOffice2007ColorScheme Office2007ColorTable { get; set; }
    }

    /// <summary>
    /// Holds the application-wide style choice of a form or control.
    /// </summary>
    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    /// <summary>
    /// The canvas and base colours a Metro colour table is made from.
    /// </summary>
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; private set; }
        public Color BaseColor { get; private set; }
    }
}

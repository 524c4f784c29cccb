using System.Drawing;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls
{
    /// <summary>
    /// A drop-down that pops a control up over the page; a click outside (or Escape) closes it. The
    /// control is enabled while it shows and disabled when it closes, before Closing is raised, so a
    /// control that takes its settings in EnabledChanged has them when the caller's Closing handler
    /// runs. The control stays the caller's: disposing the pop-up leaves it alive. The pop-up's
    /// finalizer is suppressed, so only Dispose frees its window resources.
    /// </summary>
    public class PoperContainer : ToolStripDropDown
    {
        readonly Control mControl;

        public PoperContainer(Control control)
        {
            mControl = control;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            var host = new Host(control) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = control.Size };
            Items.Add(host);
            System.GC.SuppressFinalize(this);
        }

        class Host : ToolStripControlHost
        {
            public Host(Control control) : base(control) { }

            protected override void Dispose(bool disposing) { }
        }

        /// <summary>Shows the control over (covering) the given control's top left corner, kept on its screen.</summary>
        public void ShowTop(Control owner)
        {
            mControl.Enabled = true;
            Point at = owner.PointToScreen(Point.Empty);
            Rectangle screen = Screen.FromControl(owner).WorkingArea;
            at.X = System.Math.Max(screen.Left, System.Math.Min(at.X, screen.Right - Width));
            at.Y = System.Math.Max(screen.Top, System.Math.Min(at.Y, screen.Bottom - Height));
            Show(at);
        }

        protected override void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            mControl.Enabled = false;
            base.OnClosing(e);
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace Grinder.Components {
    /// <summary>
    /// Panel that draws an etched separator line along its top and holds its controls in
    /// ContainerPanel, below the line.
    /// </summary>
    public class SeparatorPanel : Panel {
        private const int LineHeight = 2;

        public SeparatorPanel() {
            ContainerPanel = new Panel { Dock = DockStyle.Fill };
            Controls.Add(ContainerPanel);
            ResizeRedraw = true;
        }

        /// <summary>
        /// The panel that holds the controls shown below the separator line.
        /// </summary>
        public Panel ContainerPanel { get; private set; }

        /// <summary>
        /// Leaves room for the line above the docked ContainerPanel.
        /// </summary>
        public override Rectangle DisplayRectangle {
            get {
                var rectangle = base.DisplayRectangle;
                rectangle.Y += LineHeight;
                rectangle.Height -= LineHeight;
                return rectangle;
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            var right = Width - Padding.Right;
            e.Graphics.DrawLine(SystemPens.ControlDark, Padding.Left, 0, right, 0);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, Padding.Left, 1, right, 1);
        }
    }
}

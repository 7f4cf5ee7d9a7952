/*
 * Sets up a Windows Forms window through its component initialization and can dispose the
 * component container it holds.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace CustomerSW
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            this.InitializeComponent();            
        }

        private void DisposeComponents()
        {
            IContainer container = this.components;
            // The container may be null, so disposal is skipped when none was assigned.
            if (container != null)
            {
                container.Dispose();
            }
        }
    }
}

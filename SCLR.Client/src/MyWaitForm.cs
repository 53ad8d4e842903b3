/*
 * A fixed-size wait form whose only content is a centred "Please wait" label that fills it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SCLR.Client
{
   /// <summary>
   /// Shown over a window while it loads.
   /// </summary>
   public class MyWaitForm : DevExpress.XtraWaitForm.WaitForm
   {
      private Label lblWait;

      public MyWaitForm()
      {
         InitializeComponent();
      }

      private void InitializeComponent()
      {
         this.lblWait = new Label();
         this.SuspendLayout();
         // 
         // lblWait
         // 
         this.lblWait.Dock = DockStyle.Fill;
         this.lblWait.Name = "lblWait";
         this.lblWait.Text = "Please wait";
         this.lblWait.TextAlign = ContentAlignment.MiddleCenter;
         // 
         // MyWaitForm
         // 
         this.ClientSize = new Size(246, 73);
         this.Controls.Add(this.lblWait);
         this.Name = "MyWaitForm";
         this.Text = "Please wait";
         this.ResumeLayout(false);
      }
   }
}

/*
 * Defines a StrataFrame standard form that hosts one themed container, anchored to the bottom,
 * left and right edges so it stretches horizontally as the form resizes. The designer method
 * builds the form, and Dispose releases the components container.
 */
using System.Windows.Forms;

using MicroFour.StrataFrame;
using MicroFour.StrataFrame.UI.Windows.Forms;

namespace ThemedContainerTest
{
	public class Form1 : MicroFour.StrataFrame.UI.Windows.Forms.StandardForm
	{
        private MicroFour.StrataFrame.UI.Windows.Forms.ThemedContainer themedContainer1;

		private System.ComponentModel.IContainer components = null;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();  
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Nothing shown assigns components, so it stays null here and the check skips
				// disposing it.
				if( components != null ) 
					components.Dispose();
			}
			base.Dispose( disposing );			
		}

        #region Windows Form Designer generated code
        
        private void InitializeComponent()
        {
            this.themedContainer1 = new MicroFour.StrataFrame.UI.Windows.Forms.ThemedContainer();
            this.SuspendLayout();
            // 
            // themedContainer1
            // 
            this.themedContainer1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
                | AnchorStyles.Right)));
            this.themedContainer1.Location = new System.Drawing.Point(32, 189);
            this.themedContainer1.Name = "themedContainer1";
            this.themedContainer1.ParentContainer = this;
            this.themedContainer1.Size = new System.Drawing.Size(553, 99);
            this.themedContainer1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 308);
            this.Controls.Add(this.themedContainer1);
            this.Name = "Form1";
            this.ShowInTaskbar = true;
            this.Text = "Form1";
            this.ResumeLayout(false);

        }

        #endregion
    }
}

/*
 * Sets which address and port text boxes can be edited or are shown for groups 4, 5 and 6 of
 * channel 4, according to each group's type combo box. Each handler reads only its own combo box's
 * SelectedIndex and rewrites the Enabled and Visible state of that group's StartIP, StopIP, Port,
 * sPort and DomainName boxes, so the groups share no state. All three handlers use the same
 * index-to-layout mapping, so a change to one mapping has to be repeated in the other two to keep
 * the groups consistent.
 */
namespace IxsaNor {
    using System;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    
    
    public partial class CANET_410 : System.Windows.Forms.Form {

			/// <summary>
			/// Every branch sets all eight properties, so the layout depends only on the current
			/// index and not on the previous one. An index outside 0 to 3, such as -1 when nothing
			/// is selected, matches no branch and leaves the boxes as they were.
			/// </summary>
			private void ComboBox_CANET410Chan4Group4TypeSelectedIndexChanged(Object sender, System.EventArgs e)
			{
				if (comboBox_CANET410Chan4Group4Type.SelectedIndex == 0)
				{
					// Index 0 disables every entry box but keeps the IP pair visible, so the
					// group's values stay on view without being editable.
					textBox_CANET410Chan4Group4StartIP.Enabled = false;
					textBox_CANET410Chan4Group4StopIP.Enabled = false;
					textBox_CANET410Chan4Group4Port.Enabled = false;
					textBox_CANET410Chan4Group4sPort.Enabled = false;
					textBox_CANET410Chan4Group4StartIP.Visible = true;
					textBox_CANET410Chan4Group4StopIP.Visible = true;
					textBox_CANET410Chan4Group4DomainName.Visible = false;
					textBox_CANET410Chan4Group4DomainName.Enabled = false;
				}
				else if (comboBox_CANET410Chan4Group4Type.SelectedIndex == 1)
				{
					// Index 1 enables the start and stop IP pair and Port for editing, and keeps
					// sPort locked.
					textBox_CANET410Chan4Group4StartIP.Enabled = true;
					textBox_CANET410Chan4Group4StopIP.Enabled = true;
					textBox_CANET410Chan4Group4Port.Enabled = true;
					textBox_CANET410Chan4Group4sPort.Enabled = false;
					textBox_CANET410Chan4Group4StartIP.Visible = true;
					textBox_CANET410Chan4Group4StopIP.Visible = true;
					textBox_CANET410Chan4Group4DomainName.Visible = false;
					textBox_CANET410Chan4Group4DomainName.Enabled = false;
				}
				else if (comboBox_CANET410Chan4Group4Type.SelectedIndex == 2)
				{
					// Index 2 enables StartIP, Port and sPort but disables StopIP, so only one
					// address can be entered.
					textBox_CANET410Chan4Group4StartIP.Enabled = true;
					textBox_CANET410Chan4Group4StopIP.Enabled = false;
					textBox_CANET410Chan4Group4Port.Enabled = true;
					textBox_CANET410Chan4Group4sPort.Enabled = true;
					textBox_CANET410Chan4Group4StartIP.Visible = true;
					textBox_CANET410Chan4Group4StopIP.Visible = true;
					textBox_CANET410Chan4Group4DomainName.Visible = false;
					textBox_CANET410Chan4Group4DomainName.Enabled = false;
				}
				else if (comboBox_CANET410Chan4Group4Type.SelectedIndex == 3)
				{
					// Index 3 replaces the IP pair with DomainName. The IP boxes are hidden and
					// disabled, the domain box is shown and enabled, and both port boxes stay
					// editable.
					textBox_CANET410Chan4Group4StartIP.Enabled = false;
					textBox_CANET410Chan4Group4StopIP.Enabled = false;
					textBox_CANET410Chan4Group4Port.Enabled = true;
					textBox_CANET410Chan4Group4sPort.Enabled = true;
					textBox_CANET410Chan4Group4StartIP.Visible = false;
					textBox_CANET410Chan4Group4StopIP.Visible = false;
					textBox_CANET410Chan4Group4DomainName.Visible = true;
					textBox_CANET410Chan4Group4DomainName.Enabled = true;
				}
			}
			
			/// <summary>
			/// Uses the same mapping as the group 4 handler, applied to group 5's boxes. For
			/// example, index 3 hides StartIP and StopIP and shows DomainName.
			/// </summary>
			private void ComboBox_CANET410Chan4Group5TypeSelectedIndexChanged(Object sender, System.EventArgs e)
			{
				if (comboBox_CANET410Chan4Group5Type.SelectedIndex == 0)
				{
					textBox_CANET410Chan4Group5StartIP.Enabled = false;
					textBox_CANET410Chan4Group5StopIP.Enabled = false;
					textBox_CANET410Chan4Group5Port.Enabled = false;
					textBox_CANET410Chan4Group5sPort.Enabled = false;
					textBox_CANET410Chan4Group5StartIP.Visible = true;
					textBox_CANET410Chan4Group5StopIP.Visible = true;
					textBox_CANET410Chan4Group5DomainName.Visible = false;
					textBox_CANET410Chan4Group5DomainName.Enabled = false;
				}
				else if (comboBox_CANET410Chan4Group5Type.SelectedIndex == 1)
				{
					textBox_CANET410Chan4Group5StartIP.Enabled = true;
					textBox_CANET410Chan4Group5StopIP.Enabled = true;
					textBox_CANET410Chan4Group5Port.Enabled = true;
					textBox_CANET410Chan4Group5sPort.Enabled = false;
					textBox_CANET410Chan4Group5StartIP.Visible = true;
					textBox_CANET410Chan4Group5StopIP.Visible = true;
					textBox_CANET410Chan4Group5DomainName.Visible = false;
					textBox_CANET410Chan4Group5DomainName.Enabled = false;
				}
				else if (comboBox_CANET410Chan4Group5Type.SelectedIndex == 2)
				{
					textBox_CANET410Chan4Group5StartIP.Enabled = true;
					textBox_CANET410Chan4Group5StopIP.Enabled = false;
					textBox_CANET410Chan4Group5Port.Enabled = true;
					textBox_CANET410Chan4Group5sPort.Enabled = true;
					textBox_CANET410Chan4Group5StartIP.Visible = true;
					textBox_CANET410Chan4Group5StopIP.Visible = true;
					textBox_CANET410Chan4Group5DomainName.Visible = false;
					textBox_CANET410Chan4Group5DomainName.Enabled = false;
				}
				else if (comboBox_CANET410Chan4Group5Type.SelectedIndex == 3)
				{
					textBox_CANET410Chan4Group5StartIP.Enabled = false;
					textBox_CANET410Chan4Group5StopIP.Enabled = false;
					textBox_CANET410Chan4Group5Port.Enabled = true;
					textBox_CANET410Chan4Group5sPort.Enabled = true;
					textBox_CANET410Chan4Group5StartIP.Visible = false;
					textBox_CANET410Chan4Group5StopIP.Visible = false;
					textBox_CANET410Chan4Group5DomainName.Visible = true;
					textBox_CANET410Chan4Group5DomainName.Enabled = true;
				}
			}
			
			/// <summary>
			/// Uses the same mapping again for group 6. Its branches have to stay in step with the
			/// two handlers above.
			/// </summary>
			private void ComboBox_CANET410Chan4Group6TypeSelectedIndexChanged(Object sender, System.EventArgs e)
			{
				if (comboBox_CANET410Chan4Group6Type.SelectedIndex == 0)
				{
					textBox_CANET410Chan4Group6StartIP.Enabled = false;
					textBox_CANET410Chan4Group6StopIP.Enabled = false;
					textBox_CANET410Chan4Group6Port.Enabled = false;
					textBox_CANET410Chan4Group6sPort.Enabled = false;
					textBox_CANET410Chan4Group6StartIP.Visible = true;
					textBox_CANET410Chan4Group6StopIP.Visible = true;
					textBox_CANET410Chan4Group6DomainName.Visible = false;
					textBox_CANET410Chan4Group6DomainName.Enabled = false;
				}
				else if (comboBox_CANET410Chan4Group6Type.SelectedIndex == 1)
				{
					textBox_CANET410Chan4Group6StartIP.Enabled = true;
					textBox_CANET410Chan4Group6StopIP.Enabled = true;
					textBox_CANET410Chan4Group6Port.Enabled = true;
					textBox_CANET410Chan4Group6sPort.Enabled = false;
					textBox_CANET410Chan4Group6StartIP.Visible = true;
					textBox_CANET410Chan4Group6StopIP.Visible = true;
					textBox_CANET410Chan4Group6DomainName.Visible = false;
					textBox_CANET410Chan4Group6DomainName.Enabled = false;
				}
				else if (comboBox_CANET410Chan4Group6Type.SelectedIndex == 2)
				{
					textBox_CANET410Chan4Group6StartIP.Enabled = true;
					textBox_CANET410Chan4Group6StopIP.Enabled = false;
					textBox_CANET410Chan4Group6Port.Enabled = true;
					textBox_CANET410Chan4Group6sPort.Enabled = true;
					textBox_CANET410Chan4Group6StartIP.Visible = true;
					textBox_CANET410Chan4Group6StopIP.Visible = true;
					textBox_CANET410Chan4Group6DomainName.Visible = false;
					textBox_CANET410Chan4Group6DomainName.Enabled = false;
				}
				else if (comboBox_CANET410Chan4Group6Type.SelectedIndex == 3)
				{
					textBox_CANET410Chan4Group6StartIP.Enabled = false;
					textBox_CANET410Chan4Group6StopIP.Enabled = false;
					textBox_CANET410Chan4Group6Port.Enabled = true;
					textBox_CANET410Chan4Group6sPort.Enabled = true;
					textBox_CANET410Chan4Group6StartIP.Visible = false;
					textBox_CANET410Chan4Group6StopIP.Visible = false;
					textBox_CANET410Chan4Group6DomainName.Visible = true;
					textBox_CANET410Chan4Group6DomainName.Enabled = true;
				}
			}
			
			/// <summary>
			/// Load runs no setup, so the layouts above apply only once a SelectedIndexChanged
			/// event reaches one of the handlers.
			/// </summary>
			private void CANET_410Load(System.Object sender, System.EventArgs e)
			{
			
			}
			
			/// <summary>
			/// Has an empty body. If the handler is attached to an event elsewhere on the form,
			/// deleting it also means removing that subscription.
			/// </summary>
			private void label1_Click(System.Object sender, System.EventArgs e)
			{
			
			}
			
			private void label94_Click(System.Object sender, System.EventArgs e)
			{
			
			}

			/// <summary>
			/// Does nothing when the text changes, so typing a domain name runs no check or update
			/// here.
			/// </summary>
			private void textBox_CANET410Chan1Group4DomainName_TextChanged(System.Object sender, System.EventArgs e)
			{

			}
        
        /// <summary>
        /// Disposes the components container only when called with disposing set to true, meaning
        /// an explicit Dispose. A finalizer-driven call skips it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs whether or not the container was disposed, so the base Form still releases its
            // own resources.
            base.Dispose(disposing);
        }
    }
}

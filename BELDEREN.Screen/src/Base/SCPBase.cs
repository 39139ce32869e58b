/*
 * Hosts a bottom panel of buttons for a screen and keeps it in step with the bindable
 * ButtonCollection. Any change to that list rebuilds the panel from the list. Removing a button
 * control from the panel removes it from the list in turn. Button positions are recomputed after
 * each rebuild, on resize and when a button's visibility changes, with visible buttons
 * right-aligned in collection order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using BELDEREN.Controls;
using BELDEREN.Common.Screen;

namespace BELDEREN.Screen.Base
{
    public partial class SCPBase : ScreenBase
    {
        public SCPBase()
        {
            InitializeComponent();
            // Attached here because the setter only moves this handler when the whole list is
            // replaced.
            ButtonCollection.ListChanged += new ListChangedEventHandler(ButtonCollection_ListChanged);
            this.Resize += new EventHandler(SCPBase_Resize);
        }

        #region Overrides of ScreenBase

        public override int Initialize()
        {
            // The caption is set from ScreenName before base initialization runs, and the base
            // result is returned unchanged.
            Text = ScreenName;
            return base.Initialize();
        }

        #endregion

        #region message box

        public virtual void ShowMessageBox(string sMsg)
        {
            ShowMessageBox(sMsg, ApplicationName);
        }
        public virtual void ShowMessageBox(string sMsg, string sAppName)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(this, sMsg, sAppName);
        }

        public virtual DialogResult ShowMessageBoxYn(string sMsg)
        {
            // Unlike ShowMessageBox, no owner window is passed; the caller gets Yes or No as
            // clicked.
            return DevExpress.XtraEditors.XtraMessageBox.Show(sMsg, ApplicationName, MessageBoxButtons.YesNo);

        } 

        #endregion
        #region bottom button

        private BindingList<BELDERENSimpleButton> buttonCollection = new BindingList<BELDERENSimpleButton>();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("BottomButton")]
        public BindingList<BELDERENSimpleButton> ButtonCollection
        {
            get { return buttonCollection; }
            // Moves the ListChanged handler from the old list to the new one; the assignment alone
            // does not rebuild the panel, which waits for the new list's next change.
            set
            {
                buttonCollection.ListChanged -= ButtonCollection_ListChanged;
                buttonCollection = value;
                buttonCollection.ListChanged += ButtonCollection_ListChanged;
            }
        }

        private void ButtonCollection_ListChanged(object sender, ListChangedEventArgs e)
        {
            SuspendLayout();
            // Detached during Clear so that emptying the panel does not remove every button from
            // the collection that is enumerated right after.
            pnlBottom.ControlRemoved -= pnlBottom_ControlRemoved;
            pnlBottom.Controls.Clear();

            // add buttons to bottom
            foreach (BELDERENSimpleButton button in ButtonCollection)
            {
                // Removing before adding keeps a button that survives several rebuilds from
                // getting the handler more than once.
                button.VisibleChanged -= Button_VisibleChanged;
                button.Dock = DockStyle.None;
                button.AutoSize = true;
                button.TabStop = true;
                pnlBottom.Controls.Add(button);
                button.VisibleChanged += Button_VisibleChanged;
            }
            pnlBottom.ControlRemoved += pnlBottom_ControlRemoved;
            ResumeLayout();
            setBtnPosition();
        }

        private void pnlBottom_ControlRemoved(object sender, ControlEventArgs e)
        {
            try
            {
                if (e.Control is BELDERENSimpleButton)
                {
                    // Matched by Name, so with duplicate names the first entry with that name is
                    // removed; any exception is only traced.
                    BELDERENSimpleButton bd = ButtonCollection.FirstOrDefault(x => x.Name == e.Control.Name);
                    ButtonCollection.Remove(bd);
                }
            }
            catch (ArgumentNullException ee)
            {
                Trace.WriteLine(ee.ToString());
            }
            catch (Exception ee)
            {
                Trace.WriteLine(ee.ToString());
            }

        }

        private void SCPBase_Resize(object sender, EventArgs e)
        {
            setBtnPosition();
        }

        private void Button_VisibleChanged(object sender, EventArgs e)
        {
            setBtnPosition();
        }

        private void setBtnPosition()
        {
            int iBtnLeftMargin = 12;
            int totalwidthvisible = 0;
            foreach (Control objControl in pnlBottom.Controls)
            {
                // Subclasses of the button type count too, since the loop below places them.
                if (objControl is BELDERENSimpleButton)
                {
                    if (objControl.Visible)
                        totalwidthvisible += objControl.Width + iBtnLeftMargin;
                }
            }

            // Each visible button takes its width plus a 12-pixel gap: an 856-wide panel with two
            // 75-wide buttons gives a total of 174, so they start at 682 and 769, leaving 12
            // pixels at the right edge.
            int FirstBtnPosision = pnlBottom.Width - totalwidthvisible;

            foreach (BELDERENSimpleButton button in ButtonCollection)
            {
                if (!button.Visible)
                    continue;
                button.Location = new System.Drawing.Point(FirstBtnPosision, 7);
                FirstBtnPosision += (button.Width + iBtnLeftMargin);
            }
        }
        #endregion
    }
}

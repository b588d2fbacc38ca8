/*
 * Connects a form control with its data module and moves field values between them. The
 * constructor creates and initializes both. GetData and SetData pass the same list of the control
 * and its pages to the data module. Setting "macica" also refreshes two Page2 checkboxes from
 * stored data.
 */
using System;
using System.Windows.Forms;
using Core;
using Lormebex.Common;

namespace Lormebex.Ginekologia
{
    public class GinekologiaModule : AbstractModule
    {
        public GinekologiaModule()
        {
            base.Control = new GinekologiaControl();
            base.Data = new GinekologiaDataModule();
            ((AbstractDataModule)base.Data).Initialize();
        }

        public override void SetProperty(string propName, object val)
        {
            base.SetProperty(propName, val);
            if (propName.Equals("macica"))
            {
                // The flags come from DataManager.Instance, not from val, so the checkboxes show
                // the stored state.
                GinekologiaDataModule.macica m = ((GinekologiaDataModule)data).LoadMacicaData(DataManager.Instance);
                ((GinekologiaControl)control).Page2.StanPoUsunieciuMacicyCheckBox.Checked = m.usunieta;
                ((GinekologiaControl)control).Page2.checkBoxWrodzonyBrakMacicy.Checked = m.wrodz;
            }
        }

        public override void GetData()
        {
            // This list matches SetData's control list, in the same order.
            GinekologiaControl con = (GinekologiaControl)control;
            ((AbstractDataModule)data).GetData(new Control[] {
                con, con.Page1, con.Page2, con.Page3, con.Page4,
                con.Page5, con.Page6, con.Page7, con.Page8,
                con.Page9, con.PageSuma
            });
        }

        public override void SetData()
        {
            GinekologiaControl con = (GinekologiaControl)control;
            ((AbstractDataModule)data).SetData(new Control[] {
                con, con.Page1, con.Page2, con.Page3, con.Page4,
                con.Page5, con.Page6, con.Page7, con.Page8,
                con.Page9, con.PageSuma
            });
        }

        public override string ToString()
        {
            return "Narząd rodny";
        }

        public override void Dispose(bool disposing)
        {
            try
            {
                // If control is not a Control, this cast throws, but the finally block still runs
                // base.Dispose.
                Control ctl = (Control)control;
                if (ctl.Controls != null && ctl.Controls.Count > 0)
                {
                    // Only the first child control is disposed here.
                    ctl.Controls[0].Dispose();
                }
                data = null;
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}

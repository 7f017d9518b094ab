/*
 * Shows the orders of one status in a grid, with the week columns limited to a given count.
 * Page_Load registers the grid for full rather than asynchronous postbacks.
 */
namespace Web.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Collections;
    using Syncfusion.XlsIO;
    using Syncfusion.JavaScript.Models;

    public partial class ucDatosInformeResumenMI : System.Web.UI.UserControl
    {
        public Syncfusion.JavaScript.Web.Grid Grid => gridResumenMI;

        protected void Page_Load(object sender, EventArgs e)
        {
            var mgr = ScriptManager.GetCurrent(this.Page);
            mgr.RegisterPostBackControl(this.FindControl("gridResumenMI"));
        }

        public void SetDataSource(IEnumerable<Orders> listaDatos, int indexWeekVisible, string status)
        {
            gridResumenMI.DataSource = null;
            // Filtering uses an exact, case-sensitive status match, and a status with no matches
            // binds an empty list.
            gridResumenMI.DataSource = listaDatos.Where(x => x.Status == status).ToList();
            gridResumenMI.DataBind();

            foreach (var column in gridResumenMI.Columns.Where(x => x.Field.StartsWith("Week")))
            {
                int weekNumber;
                // Strips the four-letter "Week" prefix, so "Week3" yields 3, and fields whose
                // remainder isn't a number keep their visibility.
                if (int.TryParse(column.Field.Remove(0, 4), out weekNumber))
                    column.Visible = weekNumber <= indexWeekVisible;
            }
        }
    }
}

/*
 * Builds a fixed list of twelve orders, six OPEN and six CLOSE, on every request. A button click
 * then fills the panel with two summary user controls, and each one filters the full list to a
 * single status. Page_Load fills the list before the click handler reads it.
 */
namespace Web
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Syncfusion.JavaScript.Models;

    public partial class _Default : Page
    {
        /// <summary>
        /// A new page instance is created for each request, so this list starts empty every time
        /// and Page_Load refills it.
        /// </summary>
        List<Orders> order = new List<Orders>();

        protected void Page_Load(object sender, EventArgs e)
        {
            BindDataSource();
        }

        void BindDataSource()
        {
            // Clearing first keeps a repeated call from duplicating rows.
            order.Clear();

            order.Add(new Orders("ALFKI", "OPEN", 10, 20, 30, 40, 50, 60, 70, 80, 90, 100));
            order.Add(new Orders("ANATR", "OPEN", 15, 25, 35, 45, 55, 65, 75, 85, 95, 105));
            order.Add(new Orders("ANTON", "OPEN", 20, 30, 40, 50, 60, 70, 80, 90, 100, 110));
            order.Add(new Orders("BLONP", "OPEN", 25, 35, 45, 55, 65, 75, 85, 95, 105, 115));
            order.Add(new Orders("BOLID", "OPEN", 30, 40, 50, 60, 70, 80, 90, 100, 110, 120));
            order.Add(new Orders("TARTS", "OPEN", 40, 50, 60, 70, 80, 90, 100, 110, 120, 130));
            order.Add(new Orders("AAAA", "CLOSE", 10, 20, 30, 40, 50, 60, 70, 80, 90, 100));
            order.Add(new Orders("BBBBB", "CLOSE", 15, 25, 35, 45, 55, 65, 75, 85, 95, 105));
            order.Add(new Orders("CCCCC", "CLOSE", 20, 30, 40, 50, 60, 70, 80, 90, 100, 110));
            order.Add(new Orders("DDDD", "CLOSE", 25, 35, 45, 55, 65, 75, 85, 95, 105, 115));
            order.Add(new Orders("FFFF", "CLOSE", 30, 40, 50, 60, 70, 80, 90, 100, 110, 120));
            order.Add(new Orders("GGGGG", "CLOSE", 40, 50, 60, 70, 80, 90, 100, 110, 120, 130));
        }

        protected void Unnamed_Click(object sender, EventArgs e)
        {
            GenerateReports();
        }

        void GenerateReports()
        {
            panel.Controls.Clear();

            for (int i = 0; i < 2; i++)
            {
                // Iteration 0 builds the OPEN report and iteration 1 builds the CLOSE one.
                var status = i == 0 ? "OPEN" : "CLOSE";
                var control = (UserControls.ucDatosInformeResumenMI)LoadControl("~/UserControls/ucDatosInformeResumenMI.ascx");
                // Distinct IDs keep the child controls of the two instances from colliding.
                control.ID = "ucDatosInformeResumenMI_" + i;
                // With 5, columns Week1 through Week5 stay visible and any later week columns are
                // hidden.
                control.SetDataSource(order, 5, status);
                panel.Controls.Add(control);
            }
        }

    }
}

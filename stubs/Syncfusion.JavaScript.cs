// Stand-in for Syncfusion Essential JS 1 for Web Forms (paid licence): plain server controls with only what this site uses.
namespace Syncfusion.JavaScript.Models
{
    public class Column
    {
        public string Field { get; set; }
        public string HeaderText { get; set; }
        public bool Visible { get; set; } = true;
    }
}

namespace Syncfusion.JavaScript.Web
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Syncfusion.JavaScript.Models;

    public class Grid : WebControl
    {
        public object DataSource { get; set; }

        public List<Column> Columns { get; } = new List<Column>();

        /// <summary>
        /// This stub writes a plain server-side HTML table with no paging, sorting or script,
        /// unlike the library grid, which renders a client-side widget.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            var columns = Columns.Where(x => x.Visible).ToList();
            writer.Write("<table id=\"" + ClientID + "\"><tr>");
            columns.ForEach(x => writer.Write("<th>" + HttpUtility.HtmlEncode(x.HeaderText ?? x.Field) + "</th>"));
            foreach (var item in (IEnumerable)DataSource)
            {
                writer.Write("</tr><tr>");
                columns.ForEach(x => writer.Write("<td>" + HttpUtility.HtmlEncode(DataBinder.Eval(item, x.Field)) + "</td>"));
            }
            writer.Write("</tr></table>");
        }
    }

    public class Chart : WebControl
    {
    }

    public class MenuItem
    {
        public string Text { get; set; }
        public string Url { get; set; }
    }

    public class Menu : WebControl
    {
        public List<MenuItem> Items { get; } = new List<MenuItem>();

        protected override void Render(HtmlTextWriter writer)
        {
            Items.ForEach(x => writer.Write("<a href=\"" + ResolveUrl(x.Url) + "\">" + HttpUtility.HtmlEncode(x.Text) + "</a> "));
        }
    }
}

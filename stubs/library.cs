// Stand-in for Umbraco's umbraco.library, which no registry serves here: just the AddJquery
// that the gallery calls.
using System.Web;
using System.Web.UI;

namespace umbraco
{
    public class library
    {
        /// <summary>Registers jQuery's script include, once, on the page being rendered.</summary>
        public static void AddJquery()
        {
            var page = (Page)HttpContext.Current.Handler;
            page.ClientScript.RegisterClientScriptInclude(typeof(library), "jquery", "/umbraco_client/ui/jquery.js");
        }
    }
}

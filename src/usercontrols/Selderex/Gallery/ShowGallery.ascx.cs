/*
 * Shows the children of one Umbraco media folder as a thumbnail gallery whose links open larger
 * images in a jQuery lightbox. On load it registers jQuery, the lightbox scripts, a stylesheet and
 * a startup script that binds the lightbox to links inside the element with id diGallery. It then
 * binds the folder's children to the repeater. Each bound item gets a link to a lightbox-sized
 * image and a thumbnail, both built by GetImageUrl from the four size properties. Those properties
 * must be set before Page_Load, because binding happens there.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

using umbraco;
using umbraco.cms.businesslogic.media;

namespace Selderex.Umb.Gallery.WebUi.usercontrols.Selderex.Gallery
{
    public class ShowGallery : System.Web.UI.UserControl
    {
        protected Repeater repImages;

        public int folderId { get; set; }
        public int ThumbWidth { get; set; }
        public int ThumbHeight { get; set; }
        public int LightBoxWidth { get; set; }
        public int LightBoxHeight { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            // A folderId of 0 means no folder is set, so the control shows no images and adds no
            // scripts or styles.
            if (folderId == 0)
                return;
            
            library.AddJquery();

            //check if umbraco is already using jquery.lightbox
            if(!this.Page.ClientScript.IsClientScriptIncludeRegistered("jquery.lightbox-05.pack.js"))
                this.Page.ClientScript.RegisterClientScriptInclude("jquery.lightbox-05.pack.js", "/scripts/Selderex.Gallery/jquery.lightbox-05.pack.js");
            
            if (!this.Page.ClientScript.IsClientScriptIncludeRegistered("jquery.lightbox-0.5.min.js"))
                this.Page.ClientScript.RegisterClientScriptInclude("jquery.lightbox-0.5.min.js", "/scripts/Selderex.Gallery/jquery.lightbox-0.5.js");

            // Page.Header is null unless the page's head element has runat="server", and this code
            // adds to it without checking.
            var head = this.Page.Header;

            var link = new HtmlLink();
            link.Attributes.Add("href", "/css/Selderex.Gallery/jquery.lightbox-0.5.css");
            link.Attributes.Add("type", "text/css");
            link.Attributes.Add("rel", "stylesheet");

            head.Controls.Add(link);

            if (!this.Page.ClientScript.IsStartupScriptRegistered("galleryInit"))
            {
                StringBuilder script = new StringBuilder();
                // The script tags are written by hand because the three-argument
                // RegisterStartupScript overload does not add them.
                script.AppendLine("<script type=\"text/javascript\">");
                script.AppendLine("$(function() {");
                script.AppendLine("  $('#diGallery a').lightBox();");
                script.AppendLine("});");
                script.AppendLine("</script>");


                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "galleryInit", script.ToString());
            }

            var folder = new Media(folderId);
            // The handler is attached before DataBind so that every bound item passes through it.
            repImages.ItemDataBound += new RepeaterItemEventHandler(repImages_ItemDataBound);
            repImages.DataSource = folder.Children;
            repImages.DataBind();
        }


        void repImages_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items carry no media item and have no image controls,
            // so they are skipped.
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
                return;
            var currentMedia = (Media)e.Item.DataItem;

            var hlImage = (HyperLink)e.Item.FindControl("hlImage");
            var img = (Image)e.Item.FindControl("img");

            // A subfolder or other item without a file has no image to show.
            var file = currentMedia.getProperty("umbracoFile");
            if (file == null)
            {
                e.Item.Visible = false;
                return;
            }
            // The stored file path is passed to GetImageUrl for both the full link and the
            // thumbnail.
            string fileSource = file.Value.ToString();

            hlImage.NavigateUrl = GetImageUrl(fileSource, false);
            hlImage.ToolTip = currentMedia.Text;

            img.ImageUrl = GetImageUrl(fileSource, true);
            img.AlternateText = currentMedia.Text;
        }

        /// <summary>
        /// Chooses the thumbnail or lightbox size and builds an ImageGen URL with the path
        /// URL-encoded. For example, with thumb true, ThumbWidth 100, ThumbHeight 80 and the path
        /// /media/1/a.jpg, it returns
        /// /umbraco/ImageGen.ashx?image=%2fmedia%2f1%2fa.jpg&amp;width=100&amp;height=80&amp;constrain=true.
        /// </summary>
        private string GetImageUrl(string imagePath, bool thumb)
        {
            var width = LightBoxWidth;
            var height = LightBoxHeight;

            if (thumb)
            {
                width = ThumbWidth;
                height = ThumbHeight;
            }

            return string.Format("/umbraco/ImageGen.ashx?image={0}&width={1}&height={2}&constrain=true", HttpUtility.UrlEncode(imagePath), width, height);
        }
    }
}

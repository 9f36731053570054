<%@ Page Language="C#" AutoEventWireup="true" Inherits="Selderex.Umb.Gallery.WebUi._Default" %>
<%@ Register TagPrefix="selderex" TagName="ShowGallery" Src="~/usercontrols/Selderex/Gallery/ShowGallery.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Gallery</title>
</head>
<body>
    <form id="form1" runat="server">
        <selderex:ShowGallery runat="server" folderId="1050" ThumbWidth="150" ThumbHeight="100" LightBoxWidth="800" LightBoxHeight="600" />
    </form>
</body>
</html>

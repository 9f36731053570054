<%@ Control Language="C#" AutoEventWireup="true" Inherits="Selderex.Umb.Gallery.WebUi.usercontrols.Selderex.Gallery.ShowGallery" %>
<div id="diGallery">
    <asp:Repeater ID="repImages" runat="server">
        <ItemTemplate><asp:HyperLink ID="hlImage" runat="server"><asp:Image ID="img" runat="server" /></asp:HyperLink></ItemTemplate>
    </asp:Repeater>
</div>

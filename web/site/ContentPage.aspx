<%@ Page Language="C#" Inherits="_BelvirioCore.Classes.BelvirioPage" MasterPageFile="~/Site.Master" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <% var page = PageProperties; %>
    <h1><%: page.DisplayTitle ?? page.Title %></h1>
    <%= page.Content %>
</asp:Content>

global using Microsoft.AspNetCore.Components.Routing;
global using Ixtetor.Vcp.AspNetCore.Components.Web.Theming.Layout;

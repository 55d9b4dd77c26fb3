/*
 * Wraps another ASP.NET template. After the inner template builds its controls into a container,
 * the control with ID pnlAddThis is located, and this object, carrying the URL, title,
 * description, style and chosen services, is handed to Helper.SetupAddThis.
 */
using System.Linq;
using System.Web.UI;
using _BelvirioCore.Classes;
using Newtonsoft.Json;

namespace _BelvirioCore.Classes
{
    public class AddThisTemplate : ITemplate, IAddThis
    {
        readonly ITemplate _innerTemplate;

        public AddThisService AddThisServices { get; set; }
        public Control AddThisContainer { get; set; }
        public string Url { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public AddThisStyle AddThisStyle { get; set; }


        public AddThisTemplate(ITemplate template, string url)
            : this(template, url, AddThisService.All)
        {
        }

        public AddThisTemplate(ITemplate template, string url = null, AddThisService services = AddThisService.All)
        {
            _innerTemplate = template;
            AddThisServices = services;
            Url = url;
        }

        public void InstantiateIn(Control container)
        {
            _innerTemplate.InstantiateIn(container);
            // FindControl returns null when the template has no pnlAddThis control.
            AddThisContainer = container.FindControl("pnlAddThis");
            Helper.SetupAddThis(this);
        }
    }

}

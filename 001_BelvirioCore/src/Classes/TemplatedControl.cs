/*
 * An ITemplate that fills whatever container the page supplies with a list of controls prepared in
 * advance.
 */
using System.Collections.Generic;
using System.Web.UI;

namespace _BelvirioCore.Classes
{
    public class TemplatedControl : ITemplate, INamingContainer
    {
        public TemplatedControl()
        {
            this.Controls = new List<Control>();
        }

        public List<Control> Controls { get; set; }

        /// <summary>
        /// The same control instances are added on every call rather than new ones, so several
        /// containers do not each get their own set.
        /// </summary>
        public void InstantiateIn(Control container)
        {
            foreach (Control thisC in this.Controls)
            {
                container.Controls.Add(thisC);
            }
        }
    }
}

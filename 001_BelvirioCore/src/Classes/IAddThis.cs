using System.Web.UI;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Something that shows AddThis share buttons in its AddThisContainer (see Helper.SetupAddThis),
    /// sharing Url with the given title and description.
    /// </summary>
    public interface IAddThis
    {
        string Url { get; set; }

        string Title { get; }

        string Description { get; }

        AddThisService AddThisServices { get; }

        AddThisStyle AddThisStyle { get; }

        Control AddThisContainer { get; }
    }
}

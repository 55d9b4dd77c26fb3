/*
 * Holds seven string properties for a file, covering name, size, url values, delete type and
 * error, with no behaviour.
 */
namespace _BelvirioCore.Classes
{
  public class FileObject
  {
    public string name { get; set; }
    public string size { get; set; }
    public string url { get; set; }
    public string thumbnail_url { get; set; }
    public string delete_url { get; set; }
    public string delete_type { get; set; }
    public string error { get; set; }
  } 
}

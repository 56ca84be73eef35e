/*
 * Describes one image; its id is held as a long, unlike the user id.
 */
namespace Obsalin
{
  public class OlxUserImages
  {
    public string external_id { get; set; }

    public int height { get; set; }

    public long id { get; set; }

    public string url { get; set; }
  }
}

namespace CommonType
{
  public class Orientation
  {
    public enum Item { Vertical, Horizontal }
  }
}

namespace CommonLib
{
	public class Mouse
	{
		public enum State
		{
			Default,
			Over,
			Press
		}
	}
}

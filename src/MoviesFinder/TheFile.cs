namespace MoviesFinder
{
	public class TheFile
	{
	}
}

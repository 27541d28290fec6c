using System;

namespace MoviesFinder
{
	public class SourceEventArgs : EventArgs
	{
		public Object Source { get; set; }

		public IEpisodeItem Item { get; set; }
	}
}

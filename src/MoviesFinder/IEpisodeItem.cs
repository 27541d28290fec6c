using System.ComponentModel;

namespace MoviesFinder
{
	public interface IEpisodeItem : INotifyPropertyChanged
	{
	}
}

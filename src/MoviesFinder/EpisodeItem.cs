/*
 * Holds the display data for one episode and tells listeners through PropertyChanged when BestFile
 * or CanPlay changes; the other properties raise no notification. RaiseDownloadRequest and
 * RaisePlayRequest pass a caller-supplied control to their subscribers, wrapped with this item in
 * SourceEventArgs.
 */
using System;
using System.ComponentModel;

namespace MoviesFinder
{
	public class EpisodeItem : IEpisodeItem
	{
		#region Properties

		public string Name { get; set; }

		public int Number { get; set; }

		/// <summary>
		/// With Number 3 and Name "Pilot" this gives "3. Pilot".
		/// </summary>
		public string NumberWithName { get { return string.Format ("{0}. {1}", this.Number, this.Name); } }

		public int Season { get; set; }

		public string Poster { get; set; }

		public string Summary { get; set; }

		private TheFile bestFile;
		public TheFile BestFile { get {
				return bestFile;
			}
			set {
				Set ("BestFile", ref bestFile, value);
			} 
		}

		public double? Progress { get; set; }

		public string AirDate { get; set; }

		bool canPlay;
		public bool CanPlay {
			get {
				return canPlay;
			}
			set {
				Set ("CanPlay", ref canPlay, value);
			}
		}

		#endregion

		#region Events

		public event EventHandler<SourceEventArgs> DownloadRequest;
		public event EventHandler<SourceEventArgs> PlayRequest;
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Publics

		/// <summary>
		/// Raises the request.
		/// </summary>
		/// <param name="control">Control.</param>
		public void RaiseDownloadRequest(Object control)
		{
			// Copying the delegate to a local makes the null check and the call use the same
			// handler list, even if a subscriber leaves in between.
			var handler = this.DownloadRequest;
			if (handler != null)
			{
				handler(this, new SourceEventArgs() { Source = control, Item = this });
			}
		}

		void Set<T>(string propertyName, ref T field, T value)
		{
			// A change is null to non-null, or a non-null field whose Equals rejects the new
			// value; null to null raises nothing.
			if ((field == null && value != null) || (field != null && field.Equals(value) == false))
			{
				field = value;
				if (this.PropertyChanged != null)
				{
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
		}

		/// <summary>
		/// Raises the request.
		/// </summary>
		/// <param name="control">Control.</param>
		public void RaisePlayRequest(Object control)
		{
			var handler = this.PlayRequest;
			if (handler != null)
			{
				handler(this, new SourceEventArgs() { Source = control, Item = this });
			}
		}

		#endregion
	}
}

using System;
using System.ComponentModel;

namespace ElteVan.Domain.DTO.Business.V2
{
	/// <summary>
	/// An inbox message; DateRead stays null until the member opens it, and UnreadFlag (the list's
	/// unread dot) follows it.
	/// </summary>
	public class Message : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		public string ID { get; set; }
		public string Title { get; set; }
		public string Preview { get; set; }
		public DateTime MessageDate { get; set; }
		DateTime? _dateRead;
		public DateTime? DateRead {
			get { return _dateRead; }
			set {
				_dateRead = value;
				PropertyChanged?.Invoke (this, new PropertyChangedEventArgs (nameof (UnreadFlag)));
			}
		}
		public bool UnreadFlag { get { return !DateRead.HasValue; } }
		public string IconURL { get; set; }
	}
}

/*
 * Holds one selectable segment: a label, image, typed value and badge text, identified by a Guid
 * made at construction. Only BadgeText raises PropertyChanged, so bound views refresh on badge
 * changes alone.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
namespace ElteVan.GUI.Views
{
    public class Segment<T>: INotifyPropertyChanged
    {
        private readonly Guid _id;
        private string _badgeText;

        public event PropertyChangedEventHandler PropertyChanged;
        public Guid ID { get { return _id; } }
        public string Display { get; set; }
        public ImageSource Image { get; set; }
        public T Value { get; set; }
        public string BadgeText
        {
            get
            {
                return _badgeText;
            }

            set
            {
                // Raises the event only on a real change; setting the same text, or null twice,
                // raises nothing.
                if (!string.Equals(_badgeText, value))
                {
                    _badgeText = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(BadgeText)));
                }
            }
        }
        public Segment()
        {
            _id = Guid.NewGuid();
        }
        public override bool Equals(object obj)
        {
            Segment<T> segment = obj as Segment<T>;
            if (segment == null)
            {
                return false;
            }

            // Two separately built segments with the same Display and Value are still unequal.
            return ID == segment.ID;
        }
        public override int GetHashCode()
        {
            return Display?.GetHashCode() ?? 0;
        }
    }
}

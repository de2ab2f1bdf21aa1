/*
 * Sets a Silverlight page's data context to a list of 1000 objects, each with a sequential ID and
 * a three-state flag whose setter raises change notifications so bindings can refresh.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Linq;
using System.ComponentModel;

namespace SilverlightApplication1
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();

            // IDs run 0 through 999, and the list is built once, when the page is constructed.
            DataContext =
                Enumerable.Range(0, 1000)                           
                          .Select(i => new MyObject { ID = i}).ToList();
        }
    }

    public class MyObject : INotifyPropertyChanged
    {
        public int ID { get; set; }
        private bool? _MyProperty;
        public bool? MyProperty
        {
            get { return _MyProperty; }
            set
            {
                // Assigning the value already held, null included, raises no event.
                if (_MyProperty != value)
                {
                    _MyProperty = value;
                    OnPropertyChanged("MyProperty");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            // The event is null while no handler is subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

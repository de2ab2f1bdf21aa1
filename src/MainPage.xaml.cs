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

            // The query is deferred, so each enumeration builds a fresh set of 1000 objects with
            // IDs 0 to 999, and flags set during one pass are not seen by the next.
            DataContext =
                Enumerable.Range(0, 1000)                           
                          .Select(i => new MyObject { ID = i});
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
                _MyProperty = value;
                // This is raised on every set, even when the value is unchanged.
                OnPropertyChanged("MyProperty");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

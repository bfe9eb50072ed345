/*
 * Fills a grid with ten generated people and mirrors a text box's text into a status block on each
 * change.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication10
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();

            SampleGrid.ItemsSource = GetData();
        }

        private object GetData()
        {
            // For c from 1 to 10 this yields ages 5 to 50 and names Name1 to Name10, e.g. c = 3
            // gives Age 15, Name3.
            return Enumerable.Range(1, 10).Select(c =>
               new Person()
               {
                   Age = c * 5,
                   Name = "Name" + c
               }
            );
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The cast assumes the sender is a TextBox.
            StatusBlock.Text = ((TextBox)sender).Text;
        }
    }

    public class Person
    {
        public int Age { get; set; }
        public string Name { get; set; }
    }
}

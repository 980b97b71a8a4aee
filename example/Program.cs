/*
 * Stacks three button-template controls in a panel, each with its own label and a 5-unit margin,
 * then opens that panel as a window's content.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mineza.ButtonTemplate;

class Program
{
    // One window holding the three buttons; runs on Windows only.
    [STAThread]
    static void Main()
    {
        var app = new Application();
        var panel = new StackPanel { Margin = new Thickness(10) };
        panel.Children.Add(new BlackButtonTemplate { Content = "Black", Margin = new Thickness(5) });
        panel.Children.Add(new BlueButtonTemplate { Content = "Blue", Margin = new Thickness(5) });
        panel.Children.Add(new RedButtonTemplate { Content = "Red", Margin = new Thickness(5) });
        // Run shows the window and blocks until the application shuts down, and WidthAndHeight
        // sizes the window to fit the panel.
        app.Run(new Window { Title = "Mineza.ButtonTemplate", Content = panel, SizeToContent = SizeToContent.WidthAndHeight });
    }
}

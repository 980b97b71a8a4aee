/*
 * Restyles a button passed to the constructor, using two style keys looked up in a dictionary
 * loaded from this assembly. The constructor applies the first key and attaches mouse-move,
 * mouse-leave and click handlers to that button. The handlers share the loaded dictionary, both
 * keys and a click counter. Moving the pointer shows the second key and leaving restores the
 * first.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Mineza.ButtonTemplate
{
    public class TemplateButton : Button
    {
        protected RotateTransform rt;
        /// <summary>
        /// Toggles between 1 and 2 and starts at 1. The first click applies _Tag and the second
        /// applies ElseTag.
        /// </summary>
        protected int flClick;
        protected string ElseTag;
        protected string _Tag;
        protected ResourceDictionary main;
        protected ResourceDictionary rd;
        public TemplateButton(string _Tagname,string _ElseTag,Button btn)
        {
            flClick = 1;
            main = new ResourceDictionary();
            rd = new ResourceDictionary();
            _Tag = _Tagname;
            ElseTag = _ElseTag;
            try
            {
                string url = "/Mineza.ButtonTemplate;component/ButtonTpl.xaml";
                rd.Source =new Uri(url, UriKind.RelativeOrAbsolute);
                // This is merged into this instance's own resources, not the target button's. The
                // handlers read styles straight from rd.
                this.Resources.MergedDictionaries.Add(rd);
                // An absent key gives a null style; a dictionary that fails to load throws, the catch
                // only shows a message, and the handlers are still attached below.
                btn.Style =(Style)rd[_Tag];
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message);
            }
           
            
            btn.MouseMove += new MouseEventHandler(ButtonTemplate_MouseMove);
            btn.MouseLeave += new MouseEventHandler(ButtonTemplate_MouseLeave);
            btn.Click +=new RoutedEventHandler(ButtonTemplate_Click);
            
        }

        void ButtonTemplate_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (flClick == 1)
                btn.Style = (Style)rd[_Tag];
            else
                btn.Style = (Style)rd[ElseTag];
            // Flips the counter after the style is picked, so the next click uses the other key.
            flClick = flClick == 1 ? 2 : 1;
        }

        void ButtonTemplate_MouseLeave(object sender, MouseEventArgs e)
        {
            Button btn = sender as Button;
            btn.Style = (Style)rd[_Tag];
        }

        void ButtonTemplate_MouseMove(object sender, MouseEventArgs e)
        {
            Button btn = sender as Button;
            btn.Style =(Style)rd[ElseTag];
        }
    }
}

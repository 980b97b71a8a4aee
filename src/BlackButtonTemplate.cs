/*
 * Button that hands itself to TemplateButton, which styles it with BlackSkin and ElseBlackSkin.
 */
using System.Windows;
using System.Windows.Controls;

namespace Mineza.ButtonTemplate
{
    public class BlackButtonTemplate:Button
    {
        public BlackButtonTemplate()
        {
            new TemplateButton("BlackSkin", "ElseBlackSkin", this);
        }
    }
}

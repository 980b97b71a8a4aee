/*
 * Button that hands itself to TemplateButton, which styles it with RedSkin and ElseRedSkin.
 */
using System.Windows;
using System.Windows.Controls;

namespace Mineza.ButtonTemplate
{
    public class RedButtonTemplate:Button
    {
        public RedButtonTemplate()
        {
            new TemplateButton("RedSkin", "ElseRedSkin", this);
        }
    }
}

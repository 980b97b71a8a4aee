/*
 * Button that hands itself to TemplateButton, which styles it with BlueSkin and ElseBlueSkin.
 */
using System.Windows;
using System.Windows.Controls;

namespace Mineza.ButtonTemplate
{
    public class BlueButtonTemplate : Button
    {
        public BlueButtonTemplate()
        {
            new TemplateButton("BlueSkin", "ElseBlueSkin", this);
        }
    }
}

/*
 * Document settings that extend DefaultDocSettings with two private colors for member sections and
 * member lines, which default to gray and white.
 */
using System.Drawing;
using LanteNor.Cad.Display;
using LanteNor.BaseClasses;

namespace LanteNor.ADACAD
{
    public class ADADocSettings : DefaultDocSettings
    {
        private Color CouleurSectionMembrure
        {
            get { return _colorSectionMembrure; }
            set { _colorSectionMembrure = value; }
        }
        private Color _colorSectionMembrure = Color.Gray;

        private Color _colorLigneMembrure = Color.White;


    }
}

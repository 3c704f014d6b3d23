using System;
using System.Drawing;

namespace LanteNor.Cad.Shapes.ShAttributes
{
    /// <summary>
    /// This is the logical representation of a DirectX texture.
    /// </summary>
    public class Texture
    {
        #region Constructor

        /// <summary>
        /// The name is required and fixed for the life of the texture. Null and empty names are
        /// rejected.
        /// </summary>
        public Texture(string name)
        {
            if (name == null)
                throw new ArgumentNullException("name");

            if (name.Length == 0)
                throw new ArgumentException("Cannot be an empty string", "name");

            _name = name;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets the ambient color for this material.
        /// </summary>
        public Color Ambient
        {
            get { return _ambient; }
            set { _ambient = value; }
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; }
        }
        
        public string Name
        {
            get { return _name;}
        }

        /// <summary>
        /// Gets and sets the diffuse color for this material.
        /// </summary>
        public Color Diffuse
        {
            get { return _diffuse; }
            set { _diffuse = value; }
        }

        /// <summary>
        /// Gets and sets the shininess for this material.
        /// </summary>
        /// <seealso cref="Specular"/> 
        public double Shininess
        {
            get { return _shininess; }
            set { _shininess = value; }
        }

        /// <summary>
        /// Gets and sets the specular color for this material.
        /// </summary>
        public Color Specular
        {
            get { return _specular ; }
            set { _specular = value; }
        }

        #endregion
         
        #region Private Fields
        /// <summary>
        /// The ambient color starts as a dark gray, while diffuse and specular start as white with
        /// a shininess of 1.0.
        /// </summary>
        Color _ambient = Color.FromArgb(255,25,25,25);
        Image _image = null;
        string _name = null;
        Color _diffuse = Color.White;
        double _shininess = 1.0;
        Color _specular = Color.White;

        #endregion


    }
}

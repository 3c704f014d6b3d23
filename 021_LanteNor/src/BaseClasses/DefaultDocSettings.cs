/*
 * Holds seven project identification strings for a document; the Category, Description and
 * Browsable attributes group them under Identification for designer tools such as a PropertyGrid.
 * Saving and loading come from DocSettings: Save writes every public read/write property as one
 * name, type and value row of DOC_SETTINGS, and Read looks each property up again by its stored
 * name and converts the text back to the property type. A renamed property therefore no longer
 * matches rows saved under its old name.
 */
namespace LanteNor.BaseClasses
{
    using System.ComponentModel;

    /// <summary>
    /// Default definition for doc settings. It contains only identification data.
    /// </summary>
    public class DefaultDocSettings : DocSettings
    {
        #region Fields

        /// <summary>
        /// Each field starts empty rather than null; a null set later is written by
        /// Convert.ToString as an empty string, so it reads back as empty.
        /// </summary>
        private string m_sNomProjet = string.Empty;
        private string m_sNoProjet = string.Empty;
        private string m_sUser = string.Empty;
        private string m_sEngineer = string.Empty;
        private string m_sArchitect = string.Empty;
        private string m_sLocation = string.Empty;
        /// <summary>
        /// Like every saved value, the description goes into a varchar(255) column.
        /// </summary>
        private string m_sDescription = string.Empty;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Project Name.
        /// </summary>
        [Description("Specify the name of the project.")]
        [Category("Identification")]
        [Browsable(true)]
        public string ProjectName
        {
            // Save and Read key rows by the property name ProjectName, not by this field's name.
            get { return this.m_sNomProjet; }
            set { this.m_sNomProjet = value; }
        }

        /// <summary>
        /// Project Id.
        /// </summary>
        [Category("Identification")]
        [Description("Specify the Id of the project.")]
        [Browsable(true)]
        public string ProjectNumber
        {
            get { return this.m_sNoProjet; }
            set { this.m_sNoProjet = value; }
        }

        /// <summary>
        /// User
        /// </summary>
        [Category("Identification")]
        [Description("Specify the name of the user.")]
        [Browsable(true)]
        public string User
        {
            get { return this.m_sUser; }
            set { this.m_sUser = value; }
        }

        /// <summary>
        /// Engineer
        /// </summary>
        [Description("Specify the name of the engineer.")]
        [Browsable(true)]
        [Category("Identification")]
        public string Engineer
        {
            get { return this.m_sEngineer; }
            set { this.m_sEngineer = value; }
        }

        /// <summary>
        /// Architect
        /// </summary>
        [Browsable(true)]
        [Description("Specify the name of the architect")]
        [Category("Identification")]
        public string Architect
        {
            get { return this.m_sArchitect; }
            set { this.m_sArchitect = value; }
        }

        /// <summary>
        /// Location
        /// </summary>
        [Browsable(true)]
        [Category("Identification")]
        [Description("Specify the name of the location of the project")]
        public string Location
        {
            get { return this.m_sLocation; }
            set { this.m_sLocation = value; }
        }

        /// <summary>
        /// Description
        /// </summary>
        [Description("Specify the description of the project")]
        [Browsable(true)]
        [Category("Identification")]
        public string Description
        {
            get { return this.m_sDescription; }
            set { this.m_sDescription = value; }
        }

        #endregion Properties
    }
}

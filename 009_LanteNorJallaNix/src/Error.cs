/*
 * Holds one error entry with an integer priority and a title and description that read as an empty
 * string instead of null, since a null assignment is replaced by one.
 */
namespace LanteNor.JallaNix
{
    public class Error : IError
    {
        public const int PRIORITY_VERY_HIGH = 1;
        public const int PRIORITY_HIGH = 2;
        public const int PRIORITY_MEDIUM = 3;
        public const int PRIORITY_LOW = 4;
        public const int PRIORITY_VERY_LOW = 5;


        private string _title = string.Empty;
        private string _description = string.Empty;
        /// <summary>
        /// Starts at 0, which no PRIORITY constant uses; the setter accepts any value without a
        /// range check.
        /// </summary>
        private int _priority;


        public string Title
        {
            get { return _title; }
            set { _title = value ?? string.Empty; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value ?? string.Empty; }
        }

        public int Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }

    }
}

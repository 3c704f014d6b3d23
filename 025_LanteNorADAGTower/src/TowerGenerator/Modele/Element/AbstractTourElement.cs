/*
 * Keeps a set of error messages for a tower element. Subclasses add, remove or toggle messages,
 * and callers read HasErrors or a single joined message string.
 */
using System.Collections.Generic;
using LanteNor.ADAGTower.TowerGenerator.Resources;

namespace LanteNor.ADAGTower.TowerGenerator.Modele.Element
{
    public abstract class AbstractTourElement
    {
        /// <summary>
        /// Because this is a set, adding the same message twice keeps one copy, and removing an
        /// absent message does nothing.
        /// </summary>
        private HashSet<string> errors = null;

        public AbstractTourElement()
        {
            errors = new HashSet<string>();
        }


        public bool HasErrors
        {
            get
            {
                return (errors.Count > 0);
            }
        }

        public string Errors
        {
            get
            {
                // Returns null when there are no errors. Otherwise the messages are joined with
                // Message.ErrorSeparator, so {"a", "b"} gives "a" + separator + "b", in the set's
                // enumeration order.
                HashSet<string>.Enumerator e = errors.GetEnumerator();
                if (!e.MoveNext())
                    return null;
                else
                {
                    string retval = e.Current;
                    while (e.MoveNext())
                        retval += Message.ErrorSeparator + e.Current;
                    return retval;
                }
            }
        }

        /// <summary>
        /// Lets a validation check pass its boolean result directly: true adds the message and
        /// false removes it.
        /// </summary>
        protected void SetError(string error, bool active)
        {
            if (active)
                errors.Add(error);
            else
                errors.Remove(error);
        }

        protected void AddError(string error)
        {
            errors.Add(error);
        }

        protected void RemoveError(string error)
        {
            errors.Remove(error);
        }


        protected void ClearErrors()
        {
            errors.Clear();
        }
    }
}

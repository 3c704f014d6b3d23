using System;

namespace LanteNor.JallaNix
{
    /// <summary>
    /// Implementation of a <see cref="Version"/> that uses an int as the id.
    /// </summary>
    public class VersionImpl : Version
    {
        #region Private Fields

        private int _id;

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public VersionImpl(int id)
        {
            _id = id;
        }

        #region Implementation of Version

        /// <summary>
        /// Returns the id of this version.
        /// </summary>
        public int ID
        {
            get { return _id; }
        }

        /// <summary>
        /// Compares this instance against another.
        /// </summary>
        /// <param name="obj">Object to compare. If not of type
        /// <see cref="LanteNor.ADAGCommon.VersionImpl"/>, the behavior is undefined.</param>
        /// <returns>A value less than zero if this instance represents a version older
        /// than the version represented by <paramref name="obj"/>; zero if they are
        /// equal; a values greater than zero if <paramref name="obj"/> represents an older
        /// version than this instance.</returns>
        public override int CompareTo(object obj)
        {
            // NO_VERSION always counts as older than any numbered version.
            if (obj == NO_VERSION)
            {
                return 1;
            }
            if (obj == this)
            {
                return 0;
            }

            // Any other object that is not a VersionImpl is ranked newer than this one.
            var otherVersion = obj as VersionImpl;
            if (otherVersion == null)
            {
                return -1;
            }
            return ID.CompareTo(otherVersion.ID);
        }

        /// <summary>
        /// Implementation of GetHashCode().
        /// </summary>
        /// <returns>A hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // Hash depends on the id alone, so two instances with the same id hash alike.
            return _id.GetHashCode();
        }

        /// <summary>
        /// Returns an object that represents the version that directly predates
        /// this version.
        /// </summary>
        /// <returns>The object that represents the version that directly predates this
        /// one. If this object represents the oldest version, this method must
        /// return the <see cref="Version.NO_VERSION"/> object.</returns>
        public override LanteNor.JallaNix.Version GetPreviousVersion()
        {
            // Id 1 is treated as the oldest version; ids below 1 keep counting down and never
            // reach NO_VERSION.
            if (_id == 1)
            {
                return NO_VERSION;
            }
            // A new instance is returned each time, so callers compare versions by value, not by
            // reference.
            return new VersionImpl(_id - 1);
        }

        /// <summary>
        /// Override for ToString()
        /// </summary>
        /// <returns>A string representation of the version number.</returns>
        public override string ToString()
        {
            return _id.ToString();
        }

        #endregion
    }
}

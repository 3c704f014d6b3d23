/*
 * Defines an ordered version type whose equality and greater or lower tests all go through
 * CompareTo. NO_VERSION serves as a sentinel for files that carry no version.
 */
using System;

namespace LanteNor.JallaNix
{
	public abstract class Version : IComparable
	{
		public static readonly Version NO_VERSION = new NoVersion();

		public override bool Equals(object obj)
		{
			return this.CompareTo(obj) == 0;
		}

		public bool IsLowerThan(Version otherVersion)
		{
			return this.CompareTo(otherVersion) == -1;
		}

		public bool IsGreaterThan(Version otherVersion)
		{
			return this.CompareTo(otherVersion) == 1;
		}

		public abstract Version GetPreviousVersion();

		public abstract int CompareTo(object obj);

		/// <summary>
		/// Abstract so that each subclass keeps its hash codes consistent with its CompareTo-based
		/// Equals.
		/// </summary>
		public abstract override int GetHashCode();

		public abstract override string ToString();

		private class NoVersion : Version
		{
			internal NoVersion()
			{
			}

			public override bool Equals(object obj)
			{
				return this == obj;
			}

			/// <summary>
			/// NO_VERSION compares below every other object and is equal only to itself, and its
			/// previous version is itself.
			/// </summary>
			public override int CompareTo(object obj)
			{
				if (this != obj)
					return -1;

				return 0;
			}

			public override Version GetPreviousVersion()
			{
				return this;
			}

			public override string ToString()
			{
				return "NONE";
			}

			public override int GetHashCode()
			{
				return 1;
			}
		}
	}
}

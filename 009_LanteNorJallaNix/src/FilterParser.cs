/*
 * Splits a filter string on '|' and lazily turns each non-empty piece into a filter through the
 * subclass's name lookup. For example, "a||b" yields two filters, and nothing is parsed until the
 * result is enumerated.
 */
using System;
using System.Collections.Generic;

namespace LanteNor.JallaNix
{
	public abstract class FilterParser
	{
		public const char DEFAULT_SEPARATOR = '|';

		protected readonly char[] separators = new[] { DEFAULT_SEPARATOR };

		public IEnumerable<IFilter<T>> Parse<T>(string stringToParse)
		{
			string[] filterUnits = stringToParse.Split(separators, StringSplitOptions.RemoveEmptyEntries);

			foreach (string filterUnit in filterUnits)
			{
				yield return FindFilterByName<T>(filterUnit);
			}
		}

		protected abstract IFilter<T> FindFilterByName<T>(string predicateName);

	}
}

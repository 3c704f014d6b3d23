/*
 * Marks a class or struct with a table name, which is read back through TableName; derived types
 * do not inherit the mark.
 */
using System;

namespace LanteNor.BaseClasses
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = false)]
	public sealed class SaveTableAttribute : Attribute
	{
		#region Construtor
		public SaveTableAttribute(string tableName)
		{
			this._tableName = tableName;
		}

		#endregion

		#region Properties
		public string TableName { get { return _tableName; } }
		#endregion

		#region Attributes
		private string _tableName;
		#endregion
	}
}

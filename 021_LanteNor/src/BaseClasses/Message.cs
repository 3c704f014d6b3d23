/*
 * Holds a numeric id and a text, and builds predicates that select messages by id for searches
 * such as List.FindAll.
 */
using System;

namespace LanteNor.BaseClasses
{
	public class Message
	{
		#region Constructor
		/// <summary>
		/// Chains with id 0 and an empty text, so a default message starts with non-null Text.
		/// </summary>
		public Message()
			: this(0, "")
		{
		}
		public Message(long id, string message)
		{
			this._text = message;
			this._id = id;
		}
		#endregion

		#region Properties
		public long Id
		{
			get
			{
				return _id;
			}

			set
			{
				_id = value;
			}
		}
		public string Text
		{
			get
			{
				return _text;
			}

			set
			{
				_text = value;
			}
		}

		#endregion

		#region Functions
		/// <summary>
		/// The int id widens to long for the comparison.
		/// </summary>
		public static Predicate<Message> FilterForID(int id)
		{
			return delegate(Message message) { return message.Id == id; };
		}
		#endregion

		#region Attributes
		private string _text;
		private long _id;
		#endregion

	}
}

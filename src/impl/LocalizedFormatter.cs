using System;
using System.Runtime.InteropServices;

namespace com.minonex.dim.impl
{
	
	
	/// <summary> Use this class to take of a localized string in property file format that is
	/// to be further formatted using MessageFormat.format().  This class will create a new
	/// message format that can be fed into MessageFormat.format() to achieve the desired affect
	/// with localized messages.
	/// <p>
	/// To allow using single quotes in your message, this class will take the localized message
	/// and double the single quotes, before sending it on to MessageFormat.format().  Single
	/// quotes that enclose a brace are left as they are, so that such braces stay quoted.
	/// So this class will take a string like:
	/// <MP>
	/// "It's text {0} including '{' and '}'"
	/// </MP>
	/// and transform it into:
	/// <MP>
	/// "It''s text {0} including '{' and '}'"
	/// </MP>
	/// before sending it on to MessageFormat.format().
	/// </p>
	/// </summary>
	[ComVisible(false)]
	public class LocalizedFormatter
	{
		/// <summary>
		/// These constants are not used; the states compare character literals directly.
		/// </summary>
		private const char SINGLE_QUOTE = '\'';
		private const char LEFT_BRACE = '{';
		private const char RIGHT_BRACE = '}';
		
		/// <summary>
		/// The states are stateless singletons shared by every call, so one instance of each can be
		/// reused across threads.
		/// </summary>
		private static readonly State TEXT_STATE = new TextState();
		private static readonly State SINGLE_QUOTE_STATE = new SingleQuoteState();
		private static readonly State QUOTED_BRACE_STATE = new QuotedBraceState();
		private static readonly State MESSAGE_ELEMENT_STATE = new MessageElementState();
		
		/// <summary> Use this message to format the message pattern using the MessageFormat
		/// class after making sure single quotes are handled properly.  This call will substitute
		/// the passed args into the message string with the "{#}" markers.
		/// </summary>
		public static System.String format(System.String pattern, System.Object[] args)
		{
			return java.text.MessageFormat.format(repeatQuotes(pattern), args);
		}
		
		/// <summary>
		/// Walks the pattern with a small state machine. Each character is first acted on by the
		/// current state, then the state moves on. Example: "It's" becomes "It''s", "'{'" stays
		/// "'{'", and "''" stays "''".
		/// </summary>
		private static System.String repeatQuotes(System.String pattern)
		{
			int patternLength = pattern.Length;
			// The buffer is sized at double the pattern length, which covers the worst case where
			// every character is a quote.
			System.Text.StringBuilder buffer = new System.Text.StringBuilder(patternLength * 2);
			
			State state = TEXT_STATE;
			for (int i = 0; i < patternLength; i++)
			{
				char inputChar = pattern[i];
				state.action(inputChar, buffer);
				state = state.next(inputChar);
			}
			
			// A pattern ending in a lone quote gets a second quote here. For example, "a'" becomes
			// "a''".
			state.endAction(buffer);
			
			return buffer.ToString();
		}
		
		private abstract class State
		{
			/// <param name="c">the character being examined.
			/// </param>
			/// <param name="buffer">the buffer to which to append the next character.
			/// </param>
			public virtual void  action(char c, System.Text.StringBuilder buffer)
			{
				buffer.Append(c);
			}
			
			/// <param name="buffer">the String buffer to append a character to.
			/// </param>
			public virtual void  endAction(System.Text.StringBuilder buffer)
			{
			}
			
			/// <param name="c">the character being examined.
			/// </param>
			/// <returns> the next state
			/// </returns>
			public abstract State next(char c);
		}
		
		private class TextState : State
		{
			public override State next(char c)
			{
				if (c == '\'')
					return LocalizedFormatter.SINGLE_QUOTE_STATE;
				else if (c == '{')
					return LocalizedFormatter.MESSAGE_ELEMENT_STATE;
				else
					return LocalizedFormatter.TEXT_STATE;
			}
		}
		
		private class SingleQuoteState : State
		{
			/// <summary>
			/// The quote itself was already written by TextState. A second quote is added only when
			/// the next character is not a quote or brace, so "''" and quoted braces are left as
			/// they are.
			/// </summary>
			public override void  action(char c, System.Text.StringBuilder buffer)
			{
				if (c != '\'' && c != '{' && c != '}')
					buffer.Append('\'');
				buffer.Append(c);
			}
			
			public override void  endAction(System.Text.StringBuilder buffer)
			{
				buffer.Append('\'');
			}
			
			public override State next(char c)
			{
				if (c == '{' || c == '}')
					return LocalizedFormatter.QUOTED_BRACE_STATE;
				else
					return LocalizedFormatter.TEXT_STATE;
			}
		}
		
		/// <summary>
		/// Inside a quoted brace everything is copied unchanged until the closing quote returns to
		/// text.
		/// </summary>
		private class QuotedBraceState : State
		{
			public override State next(char c)
			{
				if (c == '\'')
					return LocalizedFormatter.TEXT_STATE;
				else
					return LocalizedFormatter.QUOTED_BRACE_STATE;
			}
		}
		
		/// <summary>
		/// Text inside {...} is copied unchanged, so quotes in a format element are not doubled.
		/// For example, "{0,choice,'x'}" keeps its quotes.
		/// </summary>
		private class MessageElementState : State
		{
			public override State next(char c)
			{
				if (c == '}')
					return LocalizedFormatter.TEXT_STATE;
				else
					return LocalizedFormatter.MESSAGE_ELEMENT_STATE;
			}
		}
	}
}

/*
 * Evaluates small arithmetic texts such as "rank*2+1". Parse uses an operator stack to turn infix
 * into postfix, and Calculate runs the postfix on a float stack. Names are looked up in the
 * context without regard to case, and the result comes back as an invariant-culture string. The
 * same Instance can be shared, since neither method keeps state between calls.
 */
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// Evaluates the small arithmetic expressions of speciality texts, e.g. "rank*2+1": Parse turns
/// the infix text into postfix tokens, Calculate evaluates them with the named values of a context
/// (names match without regard to case).
/// </summary>
public class PosfixParser
{
	public static readonly PosfixParser Instance = new PosfixParser();

	static int Priority(string op)
	{
		// "*" and "/" rank 2, "+" and "-" rank 1, and anything else ranks 0, including "(".
		// Calculate relies on that 0 to tell values from operators.
		return (op == "*" || op == "/") ? 2 : ((op == "+" || op == "-") ? 1 : 0);
	}

	public List<string> Parse(string text)
	{
		List<string> output = new List<string>();
		Stack<string> ops = new Stack<string>();
		int i = 0;
		while (i < text.Length)
		{
			char c = text[i];
			if (char.IsWhiteSpace(c))
			{
				i++;
			}
			else if (char.IsLetterOrDigit(c) || c == '.' || c == '_')
			{
				int start = i;
				// Letters, digits, "." and "_" run together into one token, so "rank" and "1.5"
				// each stay whole.
				while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '.' || text[i] == '_'))
					i++;
				output.Add(text.Substring(start, i - start));
			}
			else if (c == '(')
			{
				ops.Push("(");
				i++;
			}
			else if (c == ')')
			{
				// Operators are emitted up to the matching "(", which is then dropped.
				while (ops.Count > 0 && ops.Peek() != "(")
					output.Add(ops.Pop());
				if (ops.Count > 0)
					ops.Pop();
				i++;
			}
			else
			{
				string op = c.ToString();
				// Using >= makes equal operators left-associative. For example, "8-3-2" becomes 8
				// 3 - 2 -, which gives 3.
				while (ops.Count > 0 && Priority(ops.Peek()) >= Priority(op))
					output.Add(ops.Pop());
				ops.Push(op);
				i++;
			}
		}
		while (ops.Count > 0)
			output.Add(ops.Pop());
		return output;
	}

	public string Calculate(List<string> postfix, Dictionary<string, object> context)
	{
		Stack<float> values = new Stack<float>();
		for (int i = 0; i < postfix.Count; i++)
		{
			string token = postfix[i];
			if (Priority(token) > 0)
			{
				float b = values.Pop();
				float a = values.Pop();
				// The right operand is popped first. For "rank*2+1" with rank 3: 3*2 = 6, then 6+1
				// = 7.
				values.Push(token == "+" ? a + b : (token == "-" ? a - b : (token == "*" ? a * b : a / b)));
			}
			else
			{
				float v;
				// A number is parsed with the invariant culture. Otherwise the token is matched
				// against context keys case-insensitively, and the last match wins. With no match,
				// v keeps the 0 that a failed TryParse leaves.
				if (!float.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
				{
					foreach (KeyValuePair<string, object> kv in context)
					{
						if (string.Compare(kv.Key, token, true) == 0)
							v = System.Convert.ToSingle(kv.Value);
					}
				}
				values.Push(v);
			}
		}
		return values.Pop().ToString(CultureInfo.InvariantCulture);
	}
}

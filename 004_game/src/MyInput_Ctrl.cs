using UnityEngine;

/// <summary>
/// UIInput that stops taking characters once the label reaches limit_height.
/// </summary>
public class MyInput_Ctrl : UIInput
{
    public uint limit_height;
    public string m_text = string.Empty;

    public void Init(uint _limit_height)
    {
        limit_height = _limit_height;
        // A newline becomes the text that MyInsert inserts.
        m_text = "\n";
    }

    override protected void Insert (string text)
	{
        string left = GetLeftText();
		string right = GetRightText();
		int rightl = right.Length;

		System.Text.StringBuilder sb = new System.Text.StringBuilder(left.Length + right.Length + text.Length);
		sb.Append(left);

		// Append the new text
		for (int i = 0, imax = text.Length; i < imax; ++i)
		{
            char c = text[i];

            // Character 8 is treated as a backspace that deletes instead of being inserted.
            if (c == 8)
            {
                // Backspace
                DoBackspace();
                continue;
            }

            if (characterLimit > 0 && sb.Length + rightl >= characterLimit)
                break;

            // Validate the character
            if (onValidate != null)
            {
                c = onValidate(sb.ToString(), sb.Length, c);
            }
            else if (validation != Validation.None)
            {
                c = Validate(sb.ToString(), sb.Length, c);
            }
            
            // The height check uses the label as last drawn, so it does not grow while this loop
            // runs; text can overshoot by a line before the next insert stops it.
            if (label.height >= limit_height)
            {
                break;
            }
            if (c != 0) sb.Append(c);
        }

        // Advance the selection
        mSelectionStart = sb.Length;
        mSelectionEnd = mSelectionStart;

        // Append the text that's on the right
        for (int i = 0, imax = right.Length; i < imax; ++i)
        {
            char c = right[i];

            // Validate the character
            if (onValidate != null)
            {
                c = onValidate(sb.ToString(), sb.Length, c);
            }
            else if (validation != Validation.None)
            {
                c = Validate(sb.ToString(), sb.Length, c);
            }
            
            // On the right-hand text the height cap keeps the rest of that text as it was
            // instead of validating it further.
            if (label.height >= limit_height)
            {
                sb.Append(right, i, imax - i);
                break;
            }
            if (c != 0) sb.Append(c);
        }

        // Update the label
        mValue = sb.ToString();
        UpdateLabel();
        ExecuteOnChange();
    }

    public void MyInsert()
    {
        Insert(m_text);
    }
}

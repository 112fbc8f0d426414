// Stands in for NGUI's UIInput: selected by a tap, takes what is typed (Input.inputString), holds the value and selection, inserts and validates text, shows it on its label and fires onChange.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public enum Validation
	{
		None,
		Integer,
		Float,
		Alphanumeric,
	}

	public delegate char OnValidate(string text, int charIndex, char addedChar);

	public static UIInput selection;

	public UILabel label;
	public Validation validation = Validation.None;
	public int characterLimit = 0;
	public OnValidate onValidate;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	protected string mValue = "";
	protected int mSelectionStart = 0;
	protected int mSelectionEnd = 0;

	public string value
	{
		get { return mValue; }
		set
		{
			if (mValue == value)
				return;
			mValue = value ?? "";
			mSelectionStart = mSelectionEnd = mValue.Length;
			UpdateLabel();
			ExecuteOnChange();
		}
	}

	public bool isSelected
	{
		get { return selection == this; }
		set
		{
			if (value)
				selection = this;
			else if (selection == this)
				selection = null;
		}
	}

	public void RemoveFocus()
	{
		isSelected = false;
	}

	// A tap selects the input with all its text (so what is typed replaces it); a tap elsewhere deselects it.
	protected void OnSelect(bool selected)
	{
		isSelected = selected;
		mSelectionStart = 0;
		mSelectionEnd = mValue.Length;
	}

	// While selected, takes the keyboard's characters of this frame (Input.inputString), each as typed.
	protected void Update()
	{
		if (!isSelected)
			return;
		foreach (char c in Input.inputString)
			if (c >= ' ')
				Insert(c.ToString());
	}

	protected string GetLeftText()
	{
		return mValue.Substring(0, Mathf.Clamp(Mathf.Min(mSelectionStart, mSelectionEnd), 0, mValue.Length));
	}

	protected string GetRightText()
	{
		return mValue.Substring(Mathf.Clamp(Mathf.Max(mSelectionStart, mSelectionEnd), 0, mValue.Length));
	}

	// Typed text goes in place of the selection, each character through the validator, within characterLimit.
	protected virtual void Insert(string text)
	{
		string left = GetLeftText();
		string right = GetRightText();
		StringBuilder sb = new StringBuilder(left);
		for (int i = 0; i < text.Length; ++i)
		{
			if (characterLimit > 0 && sb.Length + right.Length >= characterLimit)
				break;
			char c = text[i];
			if (onValidate != null)
				c = onValidate(sb.ToString(), sb.Length, c);
			else if (validation != Validation.None)
				c = Validate(sb.ToString(), sb.Length, c);
			if (c != 0)
				sb.Append(c);
		}
		mSelectionStart = sb.Length;
		mSelectionEnd = mSelectionStart;
		sb.Append(right);
		mValue = sb.ToString();
		UpdateLabel();
		ExecuteOnChange();
	}

	protected void DoBackspace()
	{
		if (mSelectionStart == mSelectionEnd)
		{
			if (mSelectionStart < 1)
				return;
			--mSelectionEnd;
		}
		string right = GetRightText();
		mValue = GetLeftText() + right;
		mSelectionStart = mSelectionEnd = mValue.Length - right.Length;
		UpdateLabel();
		ExecuteOnChange();
	}

	// Gives the character to add, or 0 to drop it.
	protected char Validate(string text, int pos, char ch)
	{
		if (validation == Validation.Integer)
		{
			if (ch >= '0' && ch <= '9') return ch;
			if (ch == '-' && pos == 0 && !text.Contains("-")) return ch;
			return (char)0;
		}
		if (validation == Validation.Float)
		{
			if (ch >= '0' && ch <= '9') return ch;
			if (ch == '-' && pos == 0 && !text.Contains("-")) return ch;
			if (ch == '.' && !text.Contains(".")) return ch;
			return (char)0;
		}
		if (validation == Validation.Alphanumeric)
			return char.IsLetterOrDigit(ch) ? ch : (char)0;
		return ch;
	}

	public void UpdateLabel()
	{
		if (label != null)
			label.text = mValue;
	}

	protected void ExecuteOnChange()
	{
		EventDelegate.Execute(onChange);
	}
}

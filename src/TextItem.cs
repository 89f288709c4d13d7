using System;

/// <summary>
/// Holds one piece of text for the interpreter; SetValue throws on non-string input, while null is
/// accepted.
/// </summary>
internal sealed class TextItem : TypedValue
{
	private string text;

	public string GetText()
	{
		return text;
	}

	public void SetText(string text)
	{
		this.text = text;
	}

	public override object BoxedValue()
	{
		return GetText();
	}

	public override void SetValue(object a)
	{
		SetText((string)a);
	}

	public override ValueKind Kind()
	{
		return ValueKind.Text;
	}

	/// <summary>
	/// Takes text from either a Text or a String value; the declared type is set before the kind
	/// check, so it changes even when this throws.
	/// </summary>
	public override TypedValue Combine(TypedValue a)
	{
		DeclaredType(a.DeclaredType());
		switch (a.Kind())
		{
		default:
			throw new ArgumentOutOfRangeException();
		case ValueKind.Text:
			SetText(((TextItem)a).GetText());
			break;
		case ValueKind.String:
			SetText((string)((StringNode)a).Value());
			break;
		}
		return this;
	}

	public override TypedValue Copy()
	{
		TextItem item = new TextItem();
		item.SetText(this.text);
		item.DeclaredType(this.DeclaredType());
		return item;
	}
}

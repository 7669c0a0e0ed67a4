/*
 * Pairs display text with a value; ToString returns the text so list controls display it.
 */
namespace LorraVan.Enterprise.Support
{
	public class ListItem
	{
		public ListItem(string text, string value)
		{
			_text = text;
			_value = value;
		}

		string _text;
		string _value;

		public string Text
		{
			get{return _text;}
		}
		public string Value
		{
			get{return _value;}
		}
		public override string ToString()
		{
			return Text;
		}
	}
}

/*
 * Static news ticker: Start caches the label found by name, and AddText appends a line, keeps only
 * the last 260 characters and turns literal \n sequences into newlines.
 */
using UnityEngine;

public class Buluo_News_Label : MonoBehaviour {

	private static NextYear_ActionManager Instance;

	static UILabel newsLabel;


	void Start () {
		newsLabel = GameObject.Find("Buluo_News_Label").GetComponent<UILabel>();
	}
	
	public static string GetText()
	{
		return newsLabel.text;
	}

	public static void AddText(string text)
	{

		if (newsLabel == null)
        {
			return;
		}



		string resetText = newsLabel.text + "\n" + text;

		if (resetText.Length > 260)
		{
			resetText = resetText.Substring(resetText.Length - 260, 260);
		}




		newsLabel.text = resetText.Replace("\\n", "\n");
	}
}

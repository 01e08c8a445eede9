/*
 * Builds a scene of a dialog and a wired NewPage, feeds it the JSON in args[0] and the integers in
 * later args, and prints the texts it sets.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Program
{
	public static NewPage Scene()
	{
		new GameObject("dialog").AddComponent<DialogControl>().msgTv = new Text();
		// AddComponent already runs Awake and Start, before the fields below are assigned.
		NewPage page = new GameObject("NewPage").AddComponent<NewPage>();
		page.cashStrTv = new Text();
		page.wdText = new Text();
		page.tagNumTv = new Text();
		page.ProGreed = new Image();
		page.ProGray = new Image();
		return page;
	}

	public static void Main(string[] args)
	{
		NewPage page = Scene();
		page.onGetCornProcessResult(args[0]);
		Console.WriteLine(page.cashStrTv.text);
		Console.WriteLine(page.wdText.text);
		for (int i = 1; i < args.Length; i++)
		{
			page.ediCornProcess(int.Parse(args[i]));
			Console.WriteLine(page.tagNumTv.text + " " + page.ProGreed.fillAmount);
		}
		Console.WriteLine(GameObject.Find("dialog").GetComponent<DialogControl>().msgTv.text);
	}
}

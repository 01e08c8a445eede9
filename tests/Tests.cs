/*
 * Drives NewPage through Program.Scene with Console captured, so the Android calls the stub prints
 * can be compared as text.
 */
using System;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class PageTests
{
	/// <summary>
	/// MSTest creates a new instance for each test, so each test writes to a fresh writer.
	/// </summary>
	private StringWriter app = new StringWriter();

	[TestInitialize]
	public void Init()
	{
		Console.SetOut(app);
	}

	[TestMethod]
	public void StartAndShow()
	{
		NewPage page = Program.Scene();
		Assert.AreEqual("activity.getCornProceessData()", app.ToString().Trim());
		page.onGetCornProcessResult("{\"currentNum\":3,\"targetNum\":10,\"cashStr\":\"0.3\"}");
		Assert.AreEqual("0.3<size=21>元</size>", page.cashStrTv.text);
		Assert.AreEqual("3/10", page.tagNumTv.text);
		Assert.AreEqual(0.3f, page.ProGreed.fillAmount, 1e-6f);
		page.onGetCornProcessResult("null");
		Assert.AreEqual("3/10", page.tagNumTv.text);
	}

	[TestMethod]
	public void Collect()
	{
		NewPage page = Program.Scene();
		app.GetStringBuilder().Clear();
		page.ediCornProcess(0);
		page.onGetCornProcessResult("{\"currentNum\":8,\"targetNum\":10,\"cashStr\":\"0.3\"}");
		// From 8 of 10 this call reaches 9, still below the target, so nothing may be printed.
		page.ediCornProcess(0);
		Assert.AreEqual("9/10", page.tagNumTv.text);
		Assert.AreEqual("", app.ToString());
		page.ediCornProcess(4);
		StringAssert.StartsWith(app.ToString(), "activity.GameEvent(show_keduihuan_dialog_5, ");
		// The static scene list keeps objects from earlier Scene calls, and Find takes the last
		// match, so this is this test's dialog.
		DialogControl dialog = GameObject.Find("dialog").GetComponent<DialogControl>();
		StringAssert.Contains(dialog.msgTv.text, "10个，可兑换 <color=#FF3000>0.3元</color>");
		app.GetStringBuilder().Clear();
		page.ediCornProcess(5);
		Assert.AreEqual("", app.ToString());
	}
}

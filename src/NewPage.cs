/*
 * Shows coin progress and cash text supplied by the Android activity. Start asks the activity for
 * data, and onGetCornProcessResult parses the JSON into bean and redraws it a frame later.
 * ediCornProcess bumps the count, redraws, and on first reaching the target shows a one-off dialog
 * and reports an event.
 */
using System;
using System.Collections;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class NewPage : MonoBehaviour
{
	public Text cashStrTv;

	public Text wdText;

	private int currentNum;

	private int targetNum;

	public Text tagNumTv;

	public Image ProGreed;

	public Image ProGray;

	/// <summary>
	/// Stays -1 in PlayerPrefs until the dialog has shown, so it fires once across sessions.
	/// </summary>
	private string dialogOpenKey = "NewPersionWithDraw";

	private CoinProcessEntity bean;

	private AndroidJavaObject mainActivity;

	private void Awake()
	{
		mainActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
	}

	private void Start()
	{
		getCornProceessData();
	}

	private void getCornProceessData()
	{
		try
		{
			mainActivity.Call("getCornProceessData");
		}
		catch (Exception ex)
		{
			Debug.Log("getCornProceessData ERROR" + ex.Message);
		}
	}

	public void onGetCornProcessResult(string data)
	{
		// Kept so ediCornProcess can increment it; before this runs, ediCornProcess does nothing.
		bean = JsonUtility.FromJson<CoinProcessEntity>(data);
		StartCoroutine(UpdateCornProcess(bean));
	}

	private IEnumerator UpdateCornProcess(CoinProcessEntity data)
	{
		yield return null;
		if (data != null)
		{
			cashStrTv.text = data.cashStr + "<size=21>元</size>";
			wdText.text = data.wdText + " <color=#FF3000>" + data.cashStr + "元</color> ";
			currentNum = data.currentNum;
			targetNum = data.targetNum;
			tagNumTv.text = currentNum + "/" + targetNum;
			ProGray.fillAmount = 1f;
			// The count is cast to float so that 3 of 10 gives 0.3 rather than integer 0.
			ProGreed.fillAmount = (float)currentNum / targetNum;
		}
	}

	public void ediCornProcess(int ids)
	{
		if (bean != null)
		{
			// One-based index: ids 0 gives event key show_keduihuan_dialog_1.
			int num = ids + 1;
			bean.currentNum++;
			StartCoroutine(UpdateCornProcess(bean));
			// With target 10, the call taking the count from 9 to 10 opens it.
			if (PlayerPrefs.GetInt(dialogOpenKey, -1) == -1 && bean.currentNum >= bean.targetNum)
			{
				onEventUtil("show_keduihuan_dialog_" + num, num + "满了可兑换现金弹窗曝光");
				GameObject.Find("dialog").GetComponent<DialogControl>().showOrderSuccess(num, bean.currentNum, bean.cashStr);
				PlayerPrefs.SetInt(dialogOpenKey, 1);
			}
		}
	}

	public void onEventUtil(string key, string value)
	{
		try
		{
			mainActivity.Call("GameEvent", key, value);
		}
		catch (Exception ex)
		{
			Debug.Log("onEventUtil ERROR" + ex.Message);
		}
	}
}

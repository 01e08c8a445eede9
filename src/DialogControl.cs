/*
 * Fills msgTv with a message showing currentNum and cashStr, the amount inside a color tag.
 */
using UnityEngine;
using UnityEngine.UI;

public class DialogControl : MonoBehaviour
{
	public Text msgTv;

	public void showOrderSuccess(int num, int currentNum, string cashStr)
	{
		msgTv.text = "已集满" + currentNum + "个，可兑换 <color=#FF3000>" + cashStr + "元</color>";
	}
}

/*
 * Sends sharedvars.endscore as the form field "score" to url each time sharedvars.postscore is 1.
 * The flag is cleared first, so each request posts once. A successful reply's text goes to
 * sharedvars.bigstring.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class sendscore : MonoBehaviour
{
	public string url = string.Empty;
	public virtual void Update()
	{
		if (sharedvars.postscore == 1)
		{
			sharedvars.postscore = 0;
			StartCoroutine(post());
		}
	}
	public virtual IEnumerator post()
	{
		WWWForm form = new WWWForm();
		form.AddField("score", sharedvars.endscore);
		WWW www = new WWW(url, form);
		yield return www;
		if (www.error == null)
		{
			sharedvars.bigstring = www.text;
		}
	}
}

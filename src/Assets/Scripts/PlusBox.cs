/*
 * Sends the box off screen to x 60 on BoxReset, and once Sec seconds of game time pass, Update
 * returns it to its Start position.
 */
using UnityEngine;

public class PlusBox : MonoBehaviour {

	public float Sec;										// 다시 나오는 시간
	private Vector3 startPos;
	private float timeOut;
	private bool away;

	void Start () {
		startPos = transform.position;
	}

	void Update () {
		if(away && Time.time - timeOut >= Sec){
			transform.position = startPos;					// 제자리로
			away = false;
		}
	}

	public void BoxReset(){									// 화면 밖으로 이동
		transform.position = new Vector3(60.0f, startPos.y, startPos.z);
		timeOut = Time.time;
		away = true;
	}
}

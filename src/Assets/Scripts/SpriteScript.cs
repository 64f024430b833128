using UnityEngine;

public class SpriteScript : MonoBehaviour {

	public int currentAni = 1;								// 애니메이션 줄 (1~3 stat, 4 헐크)
	public int aniType;										// 0 정지, 1 한번 재생, 2 반복
	public int frames = 4;									// 한 줄의 프레임 수
	public int rows = 4;									// 줄 수
	public float fps = 12.0f;
	private int frame;
	private float timePrev;

	void Update () {
		if(aniType == 0){
			frame = 0;
			timePrev = Time.time;
		}
		else if(Time.time - timePrev >= 1.0f / fps){
			timePrev = Time.time;
			frame ++;
			if(frame >= frames){
				frame = 0;
				if(aniType == 1){
					aniType = 0;							// 한번 재생 끝
				}
			}
		}
		renderer.material.mainTextureOffset = new Vector2((float)frame / frames, 1.0f - (float)currentAni / rows);
	}
}

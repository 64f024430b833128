/*
 * Plays Sound[num] through this object's AudioSource: a looping call becomes the source's clip and
 * restarts it, others play once.
 */
using UnityEngine;
using System.Collections.Generic;

public class SoundManager : MonoBehaviour {

	public List<AudioClip> Sound = new List<AudioClip>();	// 0 배경음, 1~15 효과음

	public void PlaySound(int num, bool loop, float volume){
		if(loop){											// 반복은 배경음으로
			audio.clip = Sound[num];
			audio.loop = true;
			audio.volume = volume;
			audio.Play();
		}
		else{
			audio.PlayOneShot(Sound[num], volume);
		}
	}
}

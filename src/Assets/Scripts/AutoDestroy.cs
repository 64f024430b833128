/*
 * Destroys this GameObject once Sec seconds have passed after the component starts.
 */
using UnityEngine;

public class AutoDestroy : MonoBehaviour
{
	public float Sec;
	void Start ()
	{
		Destroy(gameObject, Sec);
	}


	void Update ()
	{
	
	}



}

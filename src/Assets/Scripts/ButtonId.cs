/*
 * Tags a GameObject with a string id, and the three static ints are shared by every instance.
 */
using UnityEngine;

public class ButtonId : MonoBehaviour 
{
	public string id;	
	
	public static int main;
	public static int next;
	public static int restart;


}

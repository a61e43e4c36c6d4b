/*
 * Component with one public boolean field, check, and no behaviour.
 */
using UnityEngine;

public class PreyInfo : MonoBehaviour {
	public bool check;
}

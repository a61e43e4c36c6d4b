/*
 * Home component whose public flag turns true once female capture completes.
 */
using UnityEngine;

public class HomeSweetHome : MonoBehaviour {
	public bool CompleteLevelOnHomeCollisionNow;
}

/*
 * Plays a timed intro: Cam3 for 3 seconds, then Cam2 for 3 seconds, then Cam1, with only the
 * vehicle enemies active; 7 seconds later DelayCallToPlayer swaps them for Player and ArmyEnemy.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ActvatorVeh_To_Player : MonoBehaviour {

	public GameObject vehcalsEnemy;
	public GameObject ArmyEnemy;
	public GameObject Player;
	public GameObject Cam1;
	public GameObject Cam2;
	public GameObject Cam3;

	// Use this for initialization
	public virtual IEnumerator Start () {
		Cam3.SetActive(true);
		vehcalsEnemy.SetActive(true);
		Cam1.SetActive(false);
		Cam2.SetActive(false);
		ArmyEnemy.SetActive(false);
		Player.SetActive(false);
		yield return new WaitForSeconds(3);
		Cam2.SetActive(true);
		Cam3.SetActive(false);
		yield return new WaitForSeconds(3);
		Cam1.SetActive(true);
		Cam2.SetActive(false);
		// Invoke finds the method by its string name, so renaming DelayCallToPlayer stops the
		// hand-off without any compile error.
		Invoke("DelayCallToPlayer", 7);
	}

	public virtual void DelayCallToPlayer () {
		vehcalsEnemy.SetActive(false);
		Player.SetActive(true);
		ArmyEnemy.SetActive(true);
	}

	public virtual void Main () {

	}
}

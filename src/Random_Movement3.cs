/*
 * Moves the object steadily in a random direction each physics step and picks a new direction once
 * more than three seconds have passed.
 */
using UnityEngine;

[System.Serializable]
public class Random_Movement3 : MonoBehaviour {
	
	public float speed = 6.0F;
	private Vector3 moveDirection = Vector3.zero;
	private Vector3 npcDirection = new Vector3(0,0,0);
	public float timeStampDirection;	
	
	public virtual void  Start (){
		RandomDirection();
		timeStampDirection=Time.time;
	}
	
	public virtual void  RandomDirection (){
		// The two-argument Vector3 leaves z at 0. With x and y each between -0.2 and 0.2 and a
		// speed of 6, each axis moves at up to 1.2 units per second.
		this.npcDirection = new Vector3(Random.Range(-0.2F, 0.2F),Random.Range(-0.2F, 0.2F));	
	}	
	
	public virtual void  FixedUpdate (){
		moveDirection = new Vector3(npcDirection.x, npcDirection.y, npcDirection.z); 
		moveDirection = transform.TransformDirection(moveDirection);
		moveDirection *= speed;
		transform.Translate(moveDirection * Time.deltaTime);
		
		if (Time.time - timeStampDirection > 3){
			timeStampDirection=Time.time;
			RandomDirection();
		}
	}
}

/*
 * Keeps the object swimming in a randomly chosen direction and rerolls that direction after three
 * seconds have passed, starting from a direction chosen in Start.
 */
using UnityEngine;

[System.Serializable]
public class Random_Movement_Fish : MonoBehaviour {
	
	public float speed = 6.0F;
	private Vector3 moveDirection = Vector3.zero;
	private Vector3 npcDirection = new Vector3(0,0,0);
	public float timeStampDirection;	
	
	public virtual void  Start (){
		RandomDirection();
		timeStampDirection=Time.time;
	}
	
	public virtual void  RandomDirection (){
		this.npcDirection = new Vector3(Random.Range(-0.2F, 0.2F),Random.Range(-0.2F, 0.2F));	
	}	
	
	public virtual void  FixedUpdate (){
		moveDirection = new Vector3(npcDirection.x, npcDirection.y, npcDirection.z); 
		moveDirection = transform.TransformDirection(moveDirection);
		moveDirection *= speed;
		transform.Translate(moveDirection * Time.deltaTime);
		
		// The check is strict and runs after the move. With a stamp of 0, the first step past 3.0
		// seconds, such as 3.02, rerolls the direction and restamps to 3.02.
		if (Time.time - timeStampDirection > 3){
			timeStampDirection=Time.time;
			RandomDirection();
		}
	}
	
}

/*
 * Rotates this circle sprite at a random rate, and when destroyed fades it out, disables its edge
 * colliders, speeds up its spin and records a point 25 units above it in PlayerBird.TempCount.
 * Change marks it as scored and alters its spin, while DestroyObject starts the teardown and
 * removes the object after three seconds.
 */
using UnityEngine;

public class Circle : MonoBehaviour {
    int destroyValue;
	int speedingUp;
	public int TempScore;
	int spinRate;
	int randomValue1;
	float timer;
    // Start is called before the first frame update
    void Start()
    {
		timer = 0;
		TempScore = 0;
		spinRate = Random.Range(50, 90);
		destroyValue = 0;
		speedingUp = 0;
		// At a score of zero, rotation is held back for half a second.
		if(PlayerBird.currentScore == 0) timer = 0.5f;
    }

    // Update is called once per frame
    void Update()
    {
		if(speedingUp == 1) {
			// This adds 10 every frame, not per second, so the speed-up depends on frame rate; a
			// negative rate such as -60 first slows toward zero.
			spinRate = spinRate + 10;
		}
		if(timer > 0) {
			timer -= Time.deltaTime;
		}
		else {
			timer = 0;
		}
		if(timer <= 0) {
			transform.Rotate (new Vector3 (0, 0, 1) * spinRate * Time.deltaTime);
		}
		
        if(destroyValue == 1) {
			// Each frame alpha moves 5 × deltaTime of the way toward 0, keeping the RGB values.
			GetComponent<SpriteRenderer>().color = Color.Lerp(gameObject.GetComponent<SpriteRenderer>().color, new Color(gameObject.GetComponent<SpriteRenderer>().color.r,gameObject.GetComponent<SpriteRenderer>().color.g,gameObject.GetComponent<SpriteRenderer>().color.b, 0), 5f * Time.deltaTime);
			EdgeCollider2D[] edges = gameObject.GetComponents<EdgeCollider2D>();
			foreach (EdgeCollider2D edge in edges) {
				edge.enabled = false;
			}
		}
    }
	public void Change() {
		TempScore = 1;
		spinRate += Random.Range (0, 15);
		randomValue1 = Random.Range(0, 10);
		// randomValue1 is 0 to 9, so values 6 to 9 reverse the spin, four times in ten.
		if(randomValue1 > 5) spinRate = -spinRate;
	}
	public void DestroyObject() {
		destroyValue = 1;
		speedingUp = 1;
		PlayerBird.TempCount = transform.position;
		PlayerBird.TempCount.y = PlayerBird.TempCount.y + 25f;
		Destroy (gameObject, 3f);
	}
}

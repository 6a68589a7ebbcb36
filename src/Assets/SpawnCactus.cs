/*
 * Spawns an obstacle at this object's position every Gap seconds, and stops spawning once the
 * player's GameOver flag is set.
 */
using UnityEngine;

public class SpawnCactus : MonoBehaviour
{
    public GameObject Cactus;
    public float timer;
    public float Gap = 2;
    public float lowest;
    public float highest;
    public MovementScript MovementScript;

    // Start is called before the first frame update
    void Start()
    {
        MovementScript = GameObject.FindGameObjectWithTag("Player").GetComponent<MovementScript>();
    }

    // Update is called once per frame
    void Update()
    {
        if (timer >= Gap) {
            SpawnCac();
            timer = 0;
        }

        else {
            // Time builds up only on frames that don't spawn. With Gap 2, a spawn fires about
            // every two seconds, and then the timer restarts from zero.
            timer += Time.deltaTime;
        }
    }

    public void SpawnCac() {
        if (MovementScript.GameOver == false){
            lowest = 0.4f;
            highest = 3f;
    
            GameObject NewCactus = Instantiate(Cactus, transform.position, transform.rotation);
            // Only the width is random, from 0.4 to 3, and the height stays 2.25.
            NewCactus.transform.localScale = new Vector3(Random.Range(lowest, highest), 2.25f, 1);
        }
    }
}

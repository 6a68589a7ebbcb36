using UnityEngine;

public class CactusMove : MonoBehaviour
{
    public float Speed;
    public MovementScript MovementScript;
    public float deadZone = -12f;

    // Start is called before the first frame update
    void Start()
    {
        MovementScript = GameObject.FindGameObjectWithTag("Player").GetComponent<MovementScript>();
    }

    // Update is called once per frame
    void Update()
    {
        // Cacti freeze once GameOver is set, so the deadZone cleanup only happens while they still
        // move.
        if (transform.position.x < deadZone) {
            Destroy(gameObject);
        }

        if (MovementScript.GameOver == false){
            transform.position = transform.position + (Vector3.left * Speed * Time.deltaTime);
        }
    }
}

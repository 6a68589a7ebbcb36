/*
 * Handles the player's jump and owns the GameOver flag that the score and spawner scripts poll.
 * Touching Ground re-arms the jump, and touching an Enemy ends the game until the scene reloads.
 */
using UnityEngine;

public class MovementScript : MonoBehaviour
{
    public Rigidbody2D body;
    public float JumpForce;
    public bool isGrounded;
    public bool DinoAlive;
    public bool GameOver;

    // Start is called before the first frame update
    void Start()
    {
        body = GetComponent<Rigidbody2D>();
        isGrounded = false;
        DinoAlive = true;
        GameOver = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space) && isGrounded == true && DinoAlive == true)
        {
            body.velocity = Vector2.up * JumpForce;
            // This is cleared at once, so no second jump is possible until the next Ground
            // contact.
            isGrounded = false;
        }
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.tag == "Ground")
        {
            isGrounded = true;
        }

        if (collision.gameObject.tag == "Enemy")
        {
            DinoAlive = false;
            GameOver = true;
        }
    }
}

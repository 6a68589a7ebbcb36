/*
 * Tracks the score and shows the end screen by reading the player's MovementScript GameOver flag
 * every frame. While play continues, the score rises by one per frame. Once the game is over, the
 * final score is shown and a restart becomes possible.
 */
using UnityEngine;
using TMPro;

public class LogicScript : MonoBehaviour
{
    public MovementScript MovementScript;
    public TextMeshProUGUI mainText;
    public TextMeshProUGUI targetText;
    public int Score;
    public GameObject GameOverScreen;

    // Start is called before the first frame update
    void Start()
    {
        MovementScript = GameObject.FindGameObjectWithTag("Player").GetComponent<MovementScript>();
    }

    // Update is called once per frame
    void Update()
    {
        if (MovementScript.GameOver == false){
            Score += 1;
            mainText.text = Score.ToString();
            
        }
        else {
            targetText.text = "You Scored: " + Score.ToString();
            mainText.enabled = false;
        }
        
        if (MovementScript.GameOver == true){
            GameOverScreen.SetActive(true);
        }
    }

    /// <summary>
    /// Reloading the active scene resets every script through its Start, so the score and flags
    /// begin again. Calls made before game over do nothing.
    /// </summary>
    public void RestartGame() {
        if (MovementScript.GameOver == true){
            UnityEngine.SceneManagement.SceneManager.LoadScene(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        }
    }
}

/*
 * Runs the game as a text loop. Load builds the scene through SceneManager. Each Play call may
 * restart the game or send a collision to the player, then runs one frame with Space pressed or
 * not. It returns the visible text, the player's vertical velocity and each enemy's x position and
 * x scale.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
public static class Game
{
    static GameObject dino;
    public static LogicScript logic;
    static void BuildScene()
    {
        dino = new GameObject("Player", new Rigidbody2D(), new MovementScript { JumpForce = 8 });
        logic = new LogicScript { mainText = new(), targetText = new(), GameOverScreen = new GameObject("Untagged") { activeSelf = false } };
        // The cactus template is never added to the scene, so Play lists only spawned copies as
        // enemies.
        var spawner = new GameObject("Untagged", new SpawnCactus { Cactus = new GameObject("Enemy", new CactusMove { Speed = 5 }) }) { transform = { position = new Vector3(10, 0, 0) } };
        GameObject.scene.AddRange([dino, spawner, new GameObject("Untagged", logic)]);
    }
    public static void Load()
    {
        // Each frame counts as 0.1 seconds of game time.
        Time.deltaTime = 0.1f;
        SceneManager.builder = BuildScene;
        SceneManager.LoadScene("Game");
    }
    public static string Play(string line)
    {
        if (line == "restart")
            logic.RestartGame();
        if (line is "Ground" or "Enemy")
            dino.SendMessage("OnCollisionEnter2D", new Collision2D(new GameObject(line)));
        // The frame runs after any restart or collision, so the returned line already shows their
        // effect.
        GameObject.Frame(line == "space" ? KeyCode.Space : null);
        var shown = logic.GameOverScreen.activeSelf ? logic.targetText : logic.mainText;
        return $"{shown.text} {dino.GetComponent<Rigidbody2D>().velocity.y}" + string.Concat(GameObject.scene.Where(o => o.tag == "Enemy").Select(o => $" {o.transform.position.x:0.0}/{o.transform.localScale.x:0.00}"));
    }
    static void Main()
    {
        Load();
        while (Console.ReadLine() is string line)
            Console.WriteLine(Play(line));
    }
}

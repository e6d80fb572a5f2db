// Plays the engine's part: builds the level in code, then runs one frame for each command typed.
using System;
using System.Collections.Generic;
using System.Globalization;

public static class Program
{
    public static void Main()
    {
        // Invariant culture makes float.Parse read "0.5" and makes the status line print decimals
        // with a dot on any machine locale, which the exact strings in the tests depend on.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        // The scene name is static and survives when Main runs again in the same process, so it is
        // cleared here; otherwise the check after the first frame would end the run at once.
        UnityEngine.SceneManagement.SceneManager.loadedScene = null;
        List<UnityEngine.GameObject> level = new List<UnityEngine.GameObject>();
        UnityEngine.GameObject Add(string name)
        {
            level.Add(new UnityEngine.GameObject(name));
            return level[level.Count - 1];
        }
        void Send(string message)
        {
            // FindAll filters before ForEach starts, so an object destroyed during this broadcast
            // still receives the rest of it; the flag only takes effect from the next Send.
            level.FindAll(o => !o.destroyed).ForEach(o => o.SendMessage(message));
        }
        // Rounding to two places keeps float noise out of the output, so a velocity of 0.1f prints
        // as "0.1 0" rather than a long fraction.
        string Velocity(UnityEngine.Rigidbody2D body) => Math.Round(body.velocity.x, 2) + " " + Math.Round(body.velocity.y, 2);

        Add("Level").AddComponent<StartScript>();
        UnityEngine.GameObject player = Add("Player");
        UnityEngine.Rigidbody2D playerBody = player.AddComponent<UnityEngine.Rigidbody2D>();
        player.AddComponent<dog>().speed = 10;
        player.AddComponent<koshka>().jumpPower = 100;
        player.AddComponent<RecourceDetection>();
        UnityEngine.Rigidbody2D runnerBody = Add("Runner").AddComponent<UnityEngine.Rigidbody2D>();
        runnerBody.gameObject.AddComponent<fast>().speed = 20;
        // Three objects share the name Metal, and Find returns the first one not destroyed, so a
        // repeated "hit Metal" reaches the next one only after an earlier one is flagged
        // destroyed.
        Add("Metal");
        Add("Metal");
        Add("Metal");
        UnityEngine.SpriteRenderer ore = Add("Ore").AddComponent<UnityEngine.SpriteRenderer>();
        ore.gameObject.AddComponent<metal>();
        UnityEngine.SpriteRenderer sign = Add("Sign").AddComponent<UnityEngine.SpriteRenderer>();
        DiplaywithCertianCriteriaMet display = sign.gameObject.AddComponent<DiplaywithCertianCriteriaMet>();
        display.threshold = 3;
        display.layer = 1;
        display.threshold_key = "wood";
        Add("Door").AddComponent<GotoScene>().scene = "Map View";
        Add("Back to Home");
        UnityEngine.UI.Text timer = Add("Timer").AddComponent<UnityEngine.UI.Text>();
        timer.gameObject.AddComponent<lol>();
        Send("Awake");
        Send("Start");

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Splitting into at most two parts keeps the spaces in the argument, so "hit Back to
            // Home" targets the object named "Back to Home".
            string[] words = line.Split(' ', 2);
            string arg = words.Length > 1 ? words[1] : "";
            UnityEngine.GameObject target = level.Find(o => o.name == arg && !o.destroyed);
            // Each frame lasts 0.02 s unless a wait command replaces it; for example, "wait 0.5"
            // runs one frame of half a second.
            UnityEngine.Time.deltaTime = 0.02f;
            // A missing target prints a message and skips the frame entirely, so no FixedUpdate,
            // Update or status line follows.
            if ((words[0] == "click" || words[0] == "hit") && target == null)
            {
                Console.WriteLine("no object named " + arg);
                continue;
            }
            switch (words[0])
            {
                case "move":
                    UnityEngine.Input.axes["Horizontal"] = float.Parse(arg.Split(' ')[0]);
                    UnityEngine.Input.axes["Vertical"] = float.Parse(arg.Split(' ')[1]);
                    break;
                case "jump":
                    UnityEngine.Input.keysDown.Add("space");
                    break;
                case "click":
                    UnityEngine.Input.buttonsDown.Add(0);
                    target.SendMessage("OnMouseDown");
                    break;
                case "hit":
                    player.SendMessage("OnCollisionEnter2D", new UnityEngine.Collision2D { gameObject = target });
                    target.SendMessage("OnCollisionEnter2D", new UnityEngine.Collision2D { gameObject = player });
                    break;
                case "land":
                    player.SendMessage("OnTriggerEnter2D", new UnityEngine.Collider2D());
                    break;
                case "leave":
                    player.SendMessage("OnTriggerExit2D", new UnityEngine.Collider2D());
                    break;
                case "wait":
                    UnityEngine.Time.deltaTime = float.Parse(arg);
                    break;
                default:
                    Console.WriteLine("unknown command: " + line);
                    continue;
            }
            Send("FixedUpdate");
            Send("Update");
            // Input is cleared after the frame, so a key, a button or an axis set by a command
            // lasts exactly one frame.
            UnityEngine.Input.axes.Clear();
            UnityEngine.Input.keysDown.Clear();
            UnityEngine.Input.buttonsDown.Clear();
            Console.WriteLine($"wood {UnityEngine.PlayerPrefs.GetInt("wood", 0)}, mass {Math.Round(playerBody.mass, 2)}, velocity {Velocity(playerBody)}, "
                + $"runner {Velocity(runnerBody)}, ore {ore.sortingOrder}, sign {sign.sortingOrder}, {timer.text}");
            // The run ends right after the frame that loaded a scene and leaves any remaining
            // input unread.
            if (UnityEngine.SceneManagement.SceneManager.loadedScene != null)
            {
                Console.WriteLine("scene " + UnityEngine.SceneManagement.SceneManager.loadedScene);
                return;
            }
        }
    }
}

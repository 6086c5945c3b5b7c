/*
 * Runs the game without a window from lines on standard input, printing a text picture of the
 * screen after each step. Begin has the first Frame build level 0 through Engine.buildLevel. Each
 * later line becomes one of four things: a click on a point or button, a key held for one frame, a
 * number of frames, or a call on the snake component. All state sits in the static
 * UnityEngine.Engine fields: Run writes Engine.click or Engine.keys before calling Engine.Frame,
 * and Screen reads back the last OnGUI pass's drawings, the snake component's labels and the scene
 * objects.
 */
using System;

public static class Program
{
    public static void Main(string[] args)
    {
        Program.Begin();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Program.Run(line);
        }
    }

    public static void Begin()
    {
        UnityEngine.Engine.buildLevel = Scenes.Build;
        // LoadLevel only records the index. The Frame after it destroys the old scene, builds
        // level 0 and gives the new objects Start, Update and OnGUI, so the first printed screen
        // already shows the level.
        UnityEngine.Application.LoadLevel(0);
        UnityEngine.Engine.Frame();
        Console.WriteLine(Program.Screen());
    }

    public static void Run(string command)
    {
        // At most two parts, so the rest keeps its spaces: 'click 400 270' gives rest '400 270',
        // and button labels with spaces stay whole.
        string[] words = command.Trim().Split(' ', 2);
        string rest = words.Length > 1 ? words[1] : string.Empty;
        int frames;
        UnityEngine.KeyCode key;
        snake game = Program.Find<snake>();
        if (words[0] == "click" && Program.Aim(rest))
        {
            // The first frame's OnGUI pass consumes the click. A level load requested there starts
            // only at the beginning of the next Frame, which the second call runs before the
            // screen is printed.
            UnityEngine.Engine.Frame();
            UnityEngine.Engine.Frame();
        }
        else if (words[0] == "key" && Enum.TryParse(rest, out key))
        {
            UnityEngine.Engine.keys.Add(key);
            UnityEngine.Engine.Frame();
            UnityEngine.Engine.keys.Clear();
        }
        else if (words[0] == "run" && int.TryParse(rest, out frames))
        {
            // Each frame adds Time.deltaTime, 0.02 s, to Time.time, so 'run 50' adds one second. A
            // zero or negative count runs nothing but still prints the screen.
            for (int i = 0; i < frames; i++)
            {
                UnityEngine.Engine.Frame();
            }
        }
        else if (words[0] == "kongregate" && game != null)
        {
            game.OnKongregateAPILoaded(rest);
            Console.WriteLine("kongregate: signed in as " + game.username + " (" + game.userId + ")");
        }
        else
        {
            Console.WriteLine("not done: " + command);
        }
        Console.WriteLine(Program.Screen());
    }

    public static T Find<T>() where T : UnityEngine.Component
    {
        foreach (UnityEngine.GameObject gameObject in UnityEngine.Engine.scene)
        {
            if (gameObject.GetComponent<T>() != null)
            {
                return gameObject.GetComponent<T>();
            }
        }
        return null;
    }

    public static string Screen()
    {
        System.Text.StringBuilder screen = new System.Text.StringBuilder("-- " + Program.Number(UnityEngine.Time.time) + " s\n");
        foreach ((string kind, UnityEngine.Rect rect, string text) drawn in UnityEngine.Engine.drawn)
        {
            screen.Append(drawn.kind + " \"" + drawn.text + "\" at " + drawn.rect.x + "," + drawn.rect.y + " " + drawn.rect.width + "x" + drawn.rect.height + "\n");
        }
        snake game = Program.Find<snake>();
        if (game == null)
        {
            return screen.ToString();
        }
        screen.Append(game.timeLabel.text + "  " + game.scoreLabel.text + "  " + game.highScoreLabel.text + "  " + game.scoreAddLabel.text + "\n");
        screen.Append("title: " + game.gameTitle.GetComponent<UnityEngine.TextMesh>().text + "\n");
        screen.Append("head " + Program.Vector(game.transform.position) + " going " + game.snakeDirection + "  camera " + Program.Vector(game.CenterSphere.transform.eulerAngles) + "\n");
        int body = 0;
        string fruits = string.Empty;
        // Walks the full scene list rather than only active objects, so inactive walls can be
        // listed as hidden.
        foreach (UnityEngine.GameObject gameObject in UnityEngine.Engine.scene)
        {
            body = body + (gameObject.name == "SnakeBody(Clone)" ? 1 : 0);
            fruits = fruits + (gameObject.tag == "Fruit" ? "  " + gameObject.name.Replace("(Clone)", string.Empty) + " " + Program.Vector(gameObject.transform.position) : string.Empty);
            if (gameObject.tag == "Wall" && gameObject.renderer.material.color.a > 0)
            {
                screen.Append(gameObject.name + " shows at alpha " + Program.Number(gameObject.renderer.material.color.a) + "\n");
            }
            if (gameObject.tag.StartsWith("Wall") && !gameObject.active)
            {
                screen.Append(gameObject.name + " hidden\n");
            }
        }
        screen.Append("fruits:" + fruits + "\nbody " + body + (game.soundPanel.renderer.enabled ? "  sound panel shown" : string.Empty) + "\n");
        return screen.ToString();
    }

    private static bool Aim(string target)
    {
        string[] point = target.Split(' ');
        float x;
        float y;
        if (point.Length == 2 && float.TryParse(point[0], out x) && float.TryParse(point[1], out y))
        {
            UnityEngine.Engine.click = new UnityEngine.Vector2(x, y);
        }
        // A button whose label equals the whole target overrides parsed numbers, and the last such
        // button wins. Its centre is used, so a button at 350,250 sized 100x40 is clicked at
        // 400,270.
        foreach ((string kind, UnityEngine.Rect rect, string text) drawn in UnityEngine.Engine.drawn)
        {
            if (drawn.kind == "button" && drawn.text == target)
            {
                UnityEngine.Engine.click = new UnityEngine.Vector2(drawn.rect.x + drawn.rect.width / 2, drawn.rect.y + drawn.rect.height / 2);
            }
        }
        // Frame clears Engine.click at its end, so this is false unless a case above set it. The
        // command then falls through to 'not done'.
        return UnityEngine.Engine.click.HasValue;
    }

    private static string Vector(UnityEngine.Vector3 vector)
    {
        return "(" + Program.Number(vector.x) + ", " + Program.Number(vector.y) + ", " + Program.Number(vector.z) + ")";
    }

    private static string Number(float value)
    {
        return value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
    }
}

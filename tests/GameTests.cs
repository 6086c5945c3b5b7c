/*
 * Drives the game through Program's text commands (click, key, run, kongregate) and checks the
 * snake component's fields, Program.Screen and all console output. Each test's constructor deletes
 * the prefs file, captures the console and calls Program.Begin, and Load or Play then brings up
 * level 1. Frames advance through Run, which first clears random fruit from the head's lane so
 * only fruits a test places with Fruit and Ahead get eaten. Parallel runs are off because tests
 * share the console, the prefs file and the static scene.
 */
using System;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    private System.IO.StringWriter output = new System.IO.StringWriter();

    public GameTests()
    {
        // Deleting the prefs file keeps an earlier test's high score or volume from carrying over.
        System.IO.File.Delete("PlayerPrefs.txt");
        Console.SetOut(this.output);
        Program.Begin();
    }

    private snake Load()
    {
        snake game;
        // The prefs text is read once and written back before every attempt, so a retried load
        // sees the same stored values, including any the test set just before calling Load.
        string prefs = System.IO.File.Exists("PlayerPrefs.txt") ? System.IO.File.ReadAllText("PlayerPrefs.txt") : string.Empty;
        do
        {
            System.IO.File.WriteAllText("PlayerPrefs.txt", prefs);
            Program.Begin();
            Program.Run("click Level 1");
            game = Program.Find<snake>();
        }
        while (game.bodyArray.length > 0);
        return game;
    }

    private snake Play()
    {
        snake game = this.Load();
        this.ClearLane(new UnityEngine.GameObject[0]);
        Program.Run("click Start");
        return game;
    }

    private void ClearLane(UnityEngine.GameObject[] keep)
    {
        // Lifts each kinematic fruit within 2 of the x axis (|y| < 2 and |z| < 2) to y = 5 unless
        // it is in keep: a fruit at (4, 1, -1) moves to (4, 5, -1). The head runs along +x in
        // these tests, so only kept fruits stay in its way.
        foreach (UnityEngine.GameObject gameObject in UnityEngine.Engine.scene)
        {
            UnityEngine.Vector3 position = gameObject.transform.position;
            if (gameObject.tag == "Fruit" && gameObject.rigidbody.isKinematic && Array.IndexOf(keep, gameObject) < 0 && Math.Abs(position.y) < 2 && Math.Abs(position.z) < 2)
            {
                gameObject.transform.position = new UnityEngine.Vector3(position.x, 5, position.z);
            }
        }
    }

    private void Run(int frames, params UnityEngine.GameObject[] keep)
    {
        for (int i = 0; i < frames; i++)
        {
            // Cleared before every frame because fruits added during play can land in the lane.
            this.ClearLane(keep);
            Program.Run("run 1");
        }
    }

    private int RunUntil(Func<bool> done, params UnityEngine.GameObject[] keep)
    {
        int frames = 0;
        while (!done())
        {
            // Fails after 1000 frames instead of looping forever, reporting the dead flag and the
            // screen. The result is the number of frames run, 0 if done already held.
            Assert.True(frames++ < 1000, "never done; dead: " + Program.Find<snake>().dead + "\n" + Program.Screen());
            this.Run(1, keep);
        }
        return frames;
    }

    private static UnityEngine.GameObject Fruit(snake game, int index, int kind, UnityEngine.Vector3 position)
    {
        // Turns an existing fruit into the given kind: the name follows the FruitN(Clone) pattern
        // from which the layout test reads the kind, and the score comes from scoreArray[kind].
        UnityEngine.GameObject fruit = (UnityEngine.GameObject)game.fruitArray[index];
        fruit.name = "Fruit" + kind + "(Clone)";
        fruit.GetComponent<fruit>().score = (int)game.scoreArray[kind];
        fruit.transform.position = position;
        return fruit;
    }

    private static UnityEngine.Vector3 Ahead(float x)
    {
        return new UnityEngine.Vector3(x, 0, 0);
    }

    [Fact]
    public void LoaderMenuLoadsTheGame()
    {
        Assert.Contains("box \"Loader Menu\"", Program.Screen());
        Assert.Null(Program.Find<snake>());
        Program.Run("click Level 1");
        Assert.NotNull(Program.Find<snake>());
        Assert.Contains("button \"Start\"", Program.Screen());
        Assert.DoesNotContain("Loader Menu", Program.Screen());
    }

    [Fact]
    public void KongregateAnswerSignsThePlayerIn()
    {
        snake game = this.Load();
        Assert.Contains("page: if(typeof(kongregateUnitySupport) != 'undefined'){ kongregateUnitySupport.initAPI('snake.js', 'OnKongregateAPILoaded');}", this.output.ToString());
        Program.Run("kongregate 7|alice|tok");
        Assert.True(game.isKongregate);
        Assert.Equal(7, game.userId);
        Assert.Equal("alice", game.username);
        Assert.Equal("tok", game.gameAuthToken);
    }

    [Fact]
    public void NewGameLaysOutFruitsWallsAndLabels()
    {
        UnityEngine.PlayerPrefs.SetInt("highScore", 30);
        snake game = this.Load();
        Assert.Equal(game.fruitCount, game.fruitArray.length);
        for (int i = 0; i < game.fruitArray.length; i++)
        {
            UnityEngine.GameObject fruit = (UnityEngine.GameObject)game.fruitArray[i];
            UnityEngine.Vector3 position = fruit.transform.position;
            Assert.Equal("Fruit", fruit.tag);
            // name[5] is the character after Fruit, so Fruit3(Clone) gives kind 3.
            Assert.Equal(game.scoreArray[fruit.name[5] - '0'], fruit.GetComponent<fruit>().score);
            foreach (float coordinate in new float[] { position.x, position.y, position.z })
            {
                // A coordinate passes if it lies within 9.5 on a half-unit grid: 2.5 passes
                // because 5 is whole, and 2.3 fails.
                Assert.True(Math.Abs(coordinate) <= 9.5f && coordinate * 2 == Math.Floor(coordinate * 2));
            }
        }
        foreach (UnityEngine.GameObject block in game.wallBlocks)
        {
            // Only Wall0, the -z block on the camera's side at z = -30, starts hidden.
            Assert.Equal(block.tag != "Wall0", block.active);
        }
        Assert.Equal(4f, game.hSliderValue);
        Assert.Equal("Score: 0", game.scoreLabel.text);
        Assert.Equal("High: 30", game.highScoreLabel.text);
        Assert.Equal("3D Snake!", game.gameTitle.GetComponent<UnityEngine.TextMesh>().text);
        Program.Run("click Start");
        Assert.Equal(string.Empty, game.gameTitle.GetComponent<UnityEngine.TextMesh>().text);
        Assert.Contains("button \"Pause\"", Program.Screen());
    }

    [Fact]
    public void PlayLoopCountsTimeMovesTheHeadAndBringsFruit()
    {
        snake game = this.Play();
        // A kind-0 fruit 3 ahead is kept in the lane to be eaten within the first 149 frames.
        UnityEngine.GameObject eaten = GameTests.Fruit(game, 0, 0, GameTests.Ahead(3));
        this.Run(99, eaten);
        Assert.Equal("Time: 2", game.timeLabel.text);
        Assert.Equal(1.8, game.transform.position.x, 3);
        this.Run(50, eaten);
        UnityEngine.GameObject segment = (UnityEngine.GameObject)game.bodyArray[0];
        Assert.InRange(segment.transform.position.x, 0.5f, game.transform.position.x - 0.5f);
        Assert.Equal("+10", game.scoreAddLabel.text);
        Assert.Equal(game.fruitCount, game.fruitArray.length);
        for (int i = 0; i < game.fruitArray.length; i++)
        {
            Assert.NotSame(eaten, game.fruitArray[i]);
        }
        // Right after eating, the count is already back at fruitCount. It stays there while the
        // label is shown, and the frame after the label clears it grows by one.
        this.Run(50);
        Assert.Equal(string.Empty, game.scoreAddLabel.text);
        Assert.Equal(game.fruitCount, game.fruitArray.length);
        this.Run(1);
        Assert.Equal(game.fruitCount + 1, game.fruitArray.length);
    }

    [Fact]
    public void ArrowKeysSteerOnTheFaceInView()
    {
        snake game = this.Play();
        Program.Run("key RightArrow");
        Assert.Equal("NEGY", game.snakeDirection);
        UnityEngine.Vector3 before = game.transform.position;
        this.Run(10);
        Assert.Equal(before.x, game.transform.position.x);
        Assert.Equal(before.y - 0.18, game.transform.position.y, 4);
    }

    [Fact]
    public void TurningToAnotherFaceTurnsTheCameraWhileTheSnakeWaits()
    {
        snake game = this.Play();
        // UpArrow turns the view one degree of yaw per frame for 90 frames while the head waits.
        // It ends on side 3 with only Wall3 hidden.
        Program.Run("key UpArrow");
        UnityEngine.Vector3 before = game.transform.position;
        this.Run(45);
        Assert.Equal(45f, game.CenterSphere.transform.eulerAngles.y);
        Assert.Equal(before, game.transform.position);
        this.Run(45);
        Assert.Equal(3, game.viewSide);
        Assert.Equal(90f, game.CenterSphere.transform.eulerAngles.y);
        foreach (UnityEngine.GameObject block in game.wallBlocks)
        {
            Assert.Equal(block.tag != "Wall3", block.active);
        }
        this.Run(1);
        Assert.True(game.transform.position.z < before.z);
        // Run(game.snakeTurn) waits out the pause after a turn; presses within it are dropped, as
        // the next test shows.
        this.Run(game.snakeTurn);
        Program.Run("key RightArrow");
        this.Run(game.snakeTurn);
        Program.Run("key UpArrow");
        this.Run(90);
        Assert.Equal(4, game.viewSide);
        this.Run(game.snakeTurn);
        Program.Run("key DownArrow");
        this.Run(90);
        Assert.Equal(3, game.viewSide);
        // Going up to side 4 and back must land exactly on yaw 90, with no drift.
        Assert.Equal(new UnityEngine.Vector3(0, 90, 0), game.CenterSphere.transform.eulerAngles);
    }

    [Fact]
    public void TurnsWaitForSnakeTurnAndWorkFromOtherFaces()
    {
        snake game = this.Play();
        Program.Run("key RightArrow");
        Program.Run("key RightArrow");
        Assert.Equal("NEGY", game.snakeDirection);
        // Both the second press above and this one, made before snakeTurn frames have passed, are
        // dropped; the next press is taken and gives NEGX.
        this.Run(game.snakeTurn - 3);
        Program.Run("key RightArrow");
        Assert.Equal("NEGY", game.snakeDirection);
        Program.Run("key RightArrow");
        Assert.Equal("NEGX", game.snakeDirection);
        this.Run(game.snakeTurn);
        Program.Run("key DownArrow");
        this.Run(90);
        Assert.Equal(3, game.viewSide);
        this.Run(game.snakeTurn);
        // From side 3 the same keys give other directions: LeftArrow gives NEGY and then NEGZ.
        Program.Run("key LeftArrow");
        Assert.Equal("NEGY", game.snakeDirection);
        this.Run(game.snakeTurn);
        Program.Run("key LeftArrow");
        Assert.Equal("NEGZ", game.snakeDirection);
        this.Run(game.snakeTurn);
        Program.Run("key UpArrow");
        Assert.Equal("NEGX", game.snakeDirection);
        this.Run(90);
        Assert.Equal(2, game.viewSide);
        Assert.Equal(180f, game.CenterSphere.transform.eulerAngles.y);
    }

    [Fact]
    public void FruitsStopAtMaxFruit()
    {
        snake game = this.Load();
        // Starting from fruitCount (5), maxFruit (10) calls reach only 10, so calls at the cap add
        // nothing.
        for (int i = 0; i < game.maxFruit; i++)
        {
            game.addFruit();
        }
        Assert.Equal(game.maxFruit, game.fruitArray.length);
    }

    [Fact]
    public void PauseStopsThePlayAndPlayGoesOn()
    {
        snake game = this.Play();
        Program.Run("click Pause");
        // The click sound plays at a tenth of the slider value: 0.4 at 4 here and 0.5 at 5 in the
        // next test.
        Assert.Contains("sound: eat at 0.4", this.output.ToString());
        UnityEngine.Vector3 before = game.transform.position;
        this.Run(10);
        Assert.Equal(before, game.transform.position);
        Assert.Contains("button \"Play\"", Program.Screen());
        Program.Run("click Play");
        Assert.True(game.transform.position.x > before.x);
        Assert.Contains("button \"Pause\"", Program.Screen());
    }

    [Fact]
    public void SoundButtonShowsTheSliderThatSetsTheVolume()
    {
        snake game = this.Play();
        Program.Run("click Sound");
        // A click at y 515 on this slider sets 5, and one at y 501 in the next test sets 7. Slider
        // 5 gives an audio volume of 0.025.
        Assert.Contains("slider \"4\" at 735,480 10x70", Program.Screen());
        Assert.True(game.soundPanel.renderer.enabled);
        Program.Run("click 740 515");
        Assert.Equal(5f, game.hSliderValue);
        Assert.Equal(0.025f, game.audio.volume);
        Program.Run("click Pause");
        Assert.Contains("sound: eat at 0.5", this.output.ToString());
        Program.Run("click Sound");
        Assert.DoesNotContain("slider", Program.Screen());
        Assert.False(game.soundPanel.renderer.enabled);
    }

    [Fact]
    public void VolumeIsKeptForTheNextLoad()
    {
        this.Play();
        Program.Run("click Sound");
        Program.Run("click 740 501");
        // Begin without deleting prefs, so Load reads back the stored 7.
        Program.Begin();
        Assert.Equal(7f, this.Load().hSliderValue);
    }

    [Fact]
    public void EatingAFruitGrowsTheSnakeAndTheScore()
    {
        snake game = this.Play();
        // A kind-2 fruit one unit ahead is gone within two frames, adding a segment and showing
        // +20 in orange (1, 0.78, 0, 1).
        UnityEngine.GameObject eaten = GameTests.Fruit(game, 0, 2, GameTests.Ahead(1));
        this.Run(2, eaten);
        Assert.False(eaten);
        Assert.Contains("sound: eat at 0.4", this.output.ToString());
        Assert.Equal(1, game.bodyArray.length);
        Assert.Equal(1f, game.snakeMove, 4);
        Assert.Equal("+20", game.scoreAddLabel.text);
        Assert.Equal(new UnityEngine.Color(1, 0.78f, 0, 1), game.scoreAddLabel.color);
        Assert.Equal(20, UnityEngine.PlayerPrefs.GetInt("highScore"));
        Assert.Equal(game.fruitCount, game.fruitArray.length);
        Assert.Contains("Score: 20  High: 20  +20", Program.Screen());
    }

    [Fact]
    public void NegativeFruitShowsARedMinusLabel()
    {
        snake game = this.Play();
        UnityEngine.GameObject eaten = GameTests.Fruit(game, 0, 5, GameTests.Ahead(1));
        this.Run(2, eaten);
        Assert.Equal("-5", game.scoreAddLabel.text);
        Assert.Equal(new UnityEngine.Color(1, 0, 0, 1), game.scoreAddLabel.color);
        Assert.Contains("Score: -5  High: 0", Program.Screen());
    }

    [Fact]
    public void SpeedStopsGrowingPastMaxSpeed()
    {
        snake game = this.Play();
        // snakeMove starts 0.05 below the cap. The first fruit lifts it to 0.05 above (1.95 to
        // 2.05 with maxSpeed 2), and the second leaves it there.
        game.snakeMove = game.maxSpeed - 0.05f;
        UnityEngine.GameObject first = GameTests.Fruit(game, 0, 0, GameTests.Ahead(1));
        UnityEngine.GameObject second = GameTests.Fruit(game, 1, 0, GameTests.Ahead(3));
        this.RunUntil(() => !first, first, second);
        Assert.Equal(game.maxSpeed + 0.05f, game.snakeMove, 4);
        this.RunUntil(() => !second, second);
        Assert.Equal(game.maxSpeed + 0.05f, game.snakeMove, 4);
    }

    [Fact]
    public void FourthFruitOfAKindPullsTheRestOfThatKind()
    {
        snake game = this.Play();
        // The extra fruit gives six to repurpose, and maxFruit 0 keeps more from being added.
        game.addFruit();
        game.maxFruit = 0;
        UnityEngine.GameObject[] kept = new UnityEngine.GameObject[6];
        for (int i = 0; i < 4; i++)
        {
            // Four kind-2 fruits 1.2 apart are eaten in turn, and the fourth sets dragFruit. A
            // kind-2 fruit off the lane and a kind-3 fruit serve as controls.
            kept[i] = GameTests.Fruit(game, i, 2, GameTests.Ahead(1 + 1.2f * i));
        }
        kept[4] = GameTests.Fruit(game, 4, 2, new UnityEngine.Vector3(-6, 6, 0));
        kept[5] = GameTests.Fruit(game, 5, 3, new UnityEngine.Vector3(2, -6, 4));
        this.RunUntil(() => Boo.Lang.Runtime.RuntimeServices.ToBool(game.dragFruit), kept);
        Assert.False(kept[3]);
        Assert.Contains("page: kongregate.stats.submit(Same Fruit, 1)", this.output.ToString());
        for (int i = 0; i < 5; i++)
        {
            float speed = kept[4].rigidbody.velocity.x;
            this.Run(1, kept);
            // Each frame the pulled fruit's x speed may only grow, by at most twice its x gap to
            // the head times deltaTime, plus 0.0001.
            Assert.InRange(kept[4].rigidbody.velocity.x - speed, 0, (game.transform.position.x - kept[4].transform.position.x) * 2 * UnityEngine.Time.deltaTime + 0.0001f);
        }
        this.RunUntil(() => !Boo.Lang.Runtime.RuntimeServices.ToBool(game.dragFruit), kept);
        Assert.False(kept[4]);
        Assert.True(kept[5]);
        Assert.Equal(new UnityEngine.Vector3(2, -6, 4), kept[5].transform.position);
        for (int i = 0; i < game.fruitArray.length; i++)
        {
            UnityEngine.GameObject fruit = (UnityEngine.GameObject)game.fruitArray[i];
            Assert.False(fruit && fruit.name == "Fruit2(Clone)");
        }
    }

    [Fact]
    public void HittingAWallEndsTheGame()
    {
        snake game = this.Play();
        // With no fruit kept, the head reaches the +x wall.
        this.RunUntil(() => Boo.Lang.Runtime.RuntimeServices.ToBool(game.dead));
        UnityEngine.Vector3 deadAt = game.transform.position;
        Assert.True(deadAt.x > 9.4f);
        this.Run(5);
        Assert.Equal(deadAt, game.transform.position);
        Assert.Contains("box \"Results: \n\r You scored 0 points \n\r in 10 seconds. \n\r High Score: 0\"", Program.Screen());
        Assert.Contains("button \"Reset\"", Program.Screen());
        Assert.Equal("3D Snake!", game.gameTitle.GetComponent<UnityEngine.TextMesh>().text);
        Assert.Contains("page: kongregate.stats.submit(Leaderboard, 0)", this.output.ToString());
        Assert.Contains("page: kongregate.stats.submit(Body Length, 0)", this.output.ToString());
    }

    [Fact]
    public void StatsComeOnlyAfterTheLastSegmentIsGone()
    {
        snake game = this.Play();
        UnityEngine.GameObject first = GameTests.Fruit(game, 0, 0, GameTests.Ahead(1));
        UnityEngine.GameObject second = GameTests.Fruit(game, 1, 1, GameTests.Ahead(3));
        this.RunUntil(() => Boo.Lang.Runtime.RuntimeServices.ToBool(game.dead), first, second);
        UnityEngine.GameObject last = (UnityEngine.GameObject)game.bodyArray[0];
        // The last segment takes 5 frames to go. Leaderboard (10 + 5 = 15 for kinds 0 and 1) is
        // submitted only after that.
        int gone = this.RunUntil(() => !last);
        Assert.Equal(5, gone);
        Assert.DoesNotContain("Leaderboard", this.output.ToString());
        this.RunUntil(() => this.output.ToString().Contains("page: kongregate.stats.submit(Leaderboard, 15)"));
        Assert.Contains("page: kongregate.stats.submit(Body Length, 2)", this.output.ToString());
    }

    [Fact]
    public void BodySegmentsKillTheHeadButTheFirst()
    {
        snake game = this.Play();
        UnityEngine.GameObject eaten = GameTests.Fruit(game, 0, 0, GameTests.Ahead(1));
        this.Run(30, eaten);
        UnityEngine.GameObject segment = (UnityEngine.GameObject)game.bodyArray[0];
        // The first segment is Untagged and does not kill, but a copy of the template placed 1.5
        // ahead does.
        Assert.Equal("Untagged", segment.tag);
        Assert.False(Boo.Lang.Runtime.RuntimeServices.ToBool(game.dead));
        UnityEngine.Object.Instantiate(game.SnakeBody, game.transform.position + GameTests.Ahead(1.5f), UnityEngine.Quaternion.identity);
        this.Run(30);
        Assert.True(Boo.Lang.Runtime.RuntimeServices.ToBool(game.dead));
    }

    [Fact]
    public void NewHighScoreIsShownAfterReset()
    {
        snake game = this.Play();
        UnityEngine.GameObject eaten = GameTests.Fruit(game, 0, 2, GameTests.Ahead(1));
        this.RunUntil(() => Boo.Lang.Runtime.RuntimeServices.ToBool(game.dead), eaten);
        Program.Run("click Reset");
        Assert.Contains("box \"Loader Menu\"", Program.Screen());
        Assert.Contains("High: 20", this.Load().highScoreLabel.text);
    }

    [Fact]
    public void WallsNearTheHeadShowTheNearerTheClearer()
    {
        snake game = this.Play();
        UnityEngine.GameObject right = Array.Find(game.walls, wall => wall.name == "Wall +x");
        this.Run(1);
        // Walls start at alpha 0. Past x 7.6 only the +x wall shows, at 0.2, and past 9.1 it
        // reaches 0.5.
        Assert.All(game.walls, wall => Assert.Equal(0f, wall.renderer.material.color.a));
        this.RunUntil(() => game.transform.position.x > 7.6f);
        Assert.Equal(0.2f, right.renderer.material.color.a);
        Assert.All(game.walls, wall => Assert.Equal(wall == right ? 0.2f : 0f, wall.renderer.material.color.a));
        this.RunUntil(() => game.transform.position.x > 9.1f);
        Assert.Equal(0.5f, right.renderer.material.color.a, 4);
    }
}

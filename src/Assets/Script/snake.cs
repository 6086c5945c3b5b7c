/*
 * Runs a 3D snake game inside a cube. The script sits on the snake's head: it moves the head each
 * frame, spawns fruit on a half-unit grid and grows a chain of body segments that trail the head.
 * When the player steers into the depth axis, it turns a central sphere, and so the view, a
 * quarter turn. Update drives each frame: unless the game is dead or paused, it either moves and
 * steers (moveSnake, checkFruitAlignment, checkWalls, body following, timed fruit spawns) or,
 * while the rotation flag is set, calls rotateCamera until the turn ends. OnTriggerEnter handles
 * eating, scoring, growth and death, and OnGUI draws the buttons and flips the shouldStop, started
 * and showSound flags that Update reads. viewSide and goToSide couple moveSnake to rotateCamera,
 * tempPosition links setTempPosition to segment spawning, and score, high score and volume persist
 * through PlayerPrefs.
 */
using System;
[System.Serializable]
public class snake : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Prefab cloned once per eaten fruit in OnTriggerEnter. Each clone becomes a segment in
    /// bodyArray and is moved only by the follow loop in Update.
    /// </summary>
    public UnityEngine.GameObject SnakeBody;
    /// <summary>
    /// Turned by rotateCamera in one-degree steps. Its Euler angles (0, 90, 180 or 270 on y, or 90
    /// and 270 on x) mark a finished quarter turn between view sides.
    /// </summary>
    public UnityEngine.GameObject CenterSphere;
    public UnityEngine.GameObject MainCamera;
    /// <summary>
    /// Prefabs picked by index 0 to 6 in addFruit. The same index selects the fruit's score from
    /// scoreArray, so this array needs at least seven entries in that order.
    /// </summary>
    public UnityEngine.GameObject[] Fruits;
    /// <summary>
    /// Number of fruits Start tries to spawn; addFruit still refuses any beyond maxFruit.
    /// </summary>
    public int fruitCount;
    /// <summary>
    /// Speed factor used twice per frame: it scales the head's Translate step and the body
    /// segments' Lerp rate. Start resets it to 0.9, and each fruit eaten adds 0.1 while under
    /// maxSpeed.
    /// </summary>
    public float snakeMove;
    public float transparentDistance;
    /// <summary>
    /// Outer radius for checkWalls. The five fade spheres use this value divided by 1 through 5.
    /// </summary>
    public float wallDistance;
    /// <summary>
    /// Cap on live fruits, compared with fruitArray.length, which only drops once
    /// checkFruitAlignment prunes destroyed entries.
    /// </summary>
    public int maxFruit;
    /// <summary>
    /// Speed ceiling. OnTriggerEnter adds 0.1 only while snakeMove is at or below it, so the final
    /// speed can pass it by up to 0.1.
    /// </summary>
    public int maxSpeed;
    /// <summary>
    /// Walls whose material alpha checkWalls resets to 0 on every moving frame before it fades
    /// nearby walls back in.
    /// </summary>
    public UnityEngine.GameObject[] walls;
    /// <summary>
    /// Blocks tagged "Wall" plus a side number. Start and rotateCamera deactivate the one matching
    /// the side being viewed and activate all the rest.
    /// </summary>
    public UnityEngine.GameObject[] wallBlocks;
    public int countDownSeconds;
    public UnityEngine.GUIText timeLabel;
    public UnityEngine.GUIText scoreLabel;
    public UnityEngine.GUIText highScoreLabel;
    /// <summary>
    /// Shows the last fruit's score change. Update clears it on frames where time is a multiple of
    /// 200.
    /// </summary>
    public UnityEngine.GUIText scoreAddLabel;
    /// <summary>
    /// Its TextMesh holds the title text: cleared when Start is pressed and set again on the
    /// results screen.
    /// </summary>
    public UnityEngine.GameObject gameTitle;
    /// <summary>
    /// Style shared by every OnGUI button and by the results box.
    /// </summary>
    public UnityEngine.GUIStyle buttonStyle;
    public UnityEngine.AudioClip fruitEatSound;
    public UnityEngine.GUIStyle beautician;
    /// <summary>
    /// Backdrop whose renderer OnGUI enables only while the volume slider is open.
    /// </summary>
    public UnityEngine.GameObject soundPanel;
    /// <summary>
    /// Frames left before another arrow key is accepted. moveSnake sets it to snakeTurn after any
    /// accepted key, and Update counts it down only on moving frames.
    /// </summary>
    public int buttonDelay;
    public int snakeTurn;
    /// <summary>
    /// Heading, stored as an object holding one of six codes (POSX, NEGX, POSY, NEGY, POSZ, NEGZ)
    /// and compared through EqualityOperator. moveSnake keeps it matched to the x, y, z vector, and
    /// its turn tables read it to choose the next heading.
    /// </summary>
    public System.Object snakeDirection;
    /// <summary>
    /// Cube face the view currently shows, 0 to 5. moveSnake picks its key mapping from it, and
    /// rotateCamera replaces it with goToSide when a turn completes.
    /// </summary>
    public int viewSide;
    /// <summary>
    /// Side the view is turning toward. moveSnake sets it on Up or Down, and rotateCamera reads it
    /// to choose the rotation axis and the wall block to hide.
    /// </summary>
    public int goToSide;
    /// <summary>
    /// Boxed bool. While it is true, Update runs rotateCamera instead of the moving branch, so the
    /// snake, body, input delay and fruit timer are all frozen during a view turn.
    /// </summary>
    public System.Object rotation;
    /// <summary>
    /// Boxed bool set on hitting a body segment or wall. It stops Update's game logic and makes
    /// OnGUI draw the results box and Reset button.
    /// </summary>
    public System.Object dead;
    /// <summary>
    /// Unit direction of travel, with one component 1 or -1 and the others 0, multiplied into each
    /// frame's Translate in moveSnake.
    /// </summary>
    public float x;
    public float y;
    public float z;
    public float rotationSpeed;
    public UnityEngine.Vector3 headPosition;
    /// <summary>
    /// Spawn point for the next body segment. OnTriggerEnter instantiates there, then
    /// setTempPosition moves it to the current tail.
    /// </summary>
    public UnityEngine.Vector3 tempPosition;
    /// <summary>
    /// Body segments ordered from the one nearest the head to the tail. The follow loop relies on
    /// this order: each segment chases the entry before it, and the first chases the head.
    /// </summary>
    public UnityScript.Lang.Array bodyArray;
    /// <summary>
    /// Spawned fruit objects. Destroyed ones stay as dead references until checkFruitAlignment
    /// splices them out.
    /// </summary>
    public UnityScript.Lang.Array fruitArray;
    /// <summary>
    /// Streak counter. It is 0 after the first fruit of a name and 3 after the fourth in a row,
    /// which triggers the fruit pull.
    /// </summary>
    public int lastFruitCount;
    /// <summary>
    /// Name of the last eaten fruit. Clones of one prefab share a name, so the streak effectively
    /// compares fruit kinds.
    /// </summary>
    public string lastFruit;
    /// <summary>
    /// Boxed bool asking Update to start dragFruitToSnake. draggingFruit, below it, keeps a second
    /// copy of the coroutine from starting while one runs.
    /// </summary>
    public System.Object dragFruit;
    public bool draggingFruit;
    public float startTime;
    public int score;
    /// <summary>
    /// Counts Update calls while the game runs. The time label and results box divide it by 50 to
    /// show seconds.
    /// </summary>
    public int time;
    /// <summary>
    /// Boxed bool, true before the first start and while paused. Update does nothing but volume
    /// handling while it is set.
    /// </summary>
    public System.Object shouldStop;
    /// <summary>
    /// Score per fruit kind, indexed the same way as Fruits. Negative entries subtract points.
    /// </summary>
    public UnityScript.Lang.Array scoreArray;
    /// <summary>
    /// Boxed bool that switches OnGUI from the one-time Start button to the Play and Pause buttons.
    /// </summary>
    public System.Object started;
    /// <summary>
    /// Volume setting from the 0 to 10 slider. It is divided by 200 for the background audio and by
    /// 10 for one-shot sounds.
    /// </summary>
    public float hSliderValue;
    public int highScore;
    /// <summary>
    /// Boxed bool toggled by the Sound button; it shows the slider and its panel.
    /// </summary>
    public System.Object showSound;
    /// <summary>
    /// Frames until the next timed fruit spawn. It restarts at 200 and counts only on moving
    /// frames.
    /// </summary>
    public int fruitDelay;
    /// <summary>
    /// Identity fields filled by OnKongregateAPILoaded when the hosting page calls back. Until
    /// then, the constructor defaults stay.
    /// </summary>
    public bool isKongregate;
    public int userId;
    public string username;
    public string gameAuthToken;
    
    public snake()
    {
        // Defaults that stay in place if the hosting page never calls back: a guest name and an
        // empty token.
        this.username = "Guest";
        this.gameAuthToken = string.Empty;
    }
    
    /// <summary>
    /// Callback named in Start's page script call. It marks the session as hosted and reads the
    /// user data passed from the page.
    /// </summary>
    public virtual void OnKongregateAPILoaded(string userInfoString)
    {
        this.isKongregate = true;
        // The argument is split on '|' and read as user id, user name and token, in that order. A
        // string with fewer than three fields throws when indexed, and the id goes through
        // parseInt.
        string[] userInfo = userInfoString.Split('|');
        this.userId = UnityScript.Lang.UnityBuiltins.parseInt(userInfo[0]);
        this.username = userInfo[1];
        this.gameAuthToken = userInfo[2];
    }
    
    /// <summary>
    /// Resets all per-game state; a new game starts by reloading the scene, which runs this again.
    /// Fruits are spawned and wall blocks set before the page script is asked, last, to initialize
    /// its API.
    /// </summary>
    public virtual void Start()
    {
        this.snakeMove = 0.9f;
        this.bodyArray = new UnityScript.Lang.Array();
        this.fruitArray = new UnityScript.Lang.Array();
        this.rotationSpeed = UnityEngine.Time.deltaTime * 1f;
        // The direction code and the x, y, z vector set below must agree: POSX pairs with (1, 0,
        // 0).
        this.snakeDirection = "POSX";
        this.viewSide = 0;
        this.goToSide = 0;
        this.rotation = false;
        this.buttonDelay = 0;
        // Each accepted arrow key locks input for 20 moving frames.
        this.snakeTurn = 20;
        // The head position and the first segment spawn point both start at the head's scene
        // position.
        this.headPosition = this.transform.position;
        this.tempPosition = this.headPosition;
        this.dead = false;
        this.dragFruit = false;
        this.lastFruit = string.Empty;
        this.lastFruitCount = 0;
        this.score = 0;
        // The game waits for the Start button in OnGUI before Update does any game logic.
        this.shouldStop = true;
        this.time = 0;
        this.scoreArray = new UnityScript.Lang.Array();
        // Index-to-score table shared with Fruits: fruitIndex 2 scores 20 and fruitIndex 6
        // subtracts 10.
        this.scoreArray[0] = 10;
        this.scoreArray[1] = 5;
        this.scoreArray[2] = 20;
        this.scoreArray[3] = 15;
        this.scoreArray[4] = 15;
        this.scoreArray[5] = -5;
        this.scoreArray[6] = -10;
        this.started = false;
        // GetFloat returns 0 for a missing key, so 0 is read as never saved and replaced by 4. A
        // stored 0 is replaced the same way.
        this.hSliderValue = UnityEngine.PlayerPrefs.GetFloat("hSliderValue");
        if (this.hSliderValue == 0)
        {
            this.hSliderValue = 4;
        }
        // A missing key reads as 0, which becomes the starting high score.
        this.highScore = UnityEngine.PlayerPrefs.GetInt("highScore");
        this.showSound = false;
        this.soundPanel.renderer.enabled = false;
        this.x = 1;
        this.y = 0;
        this.z = 0;
        // The first timed spawn happens after 200 moving frames.
        this.fruitDelay = 200;
        int i = 0;
        // Spawns up to fruitCount fruits; addFruit silently skips any beyond maxFruit.
        for (; i < this.fruitCount; i++)
        {
            this.addFruit();
        }
        i = 0;
        // View 0 is shown first, so its block, tagged Wall0, is hidden and every other block is
        // shown. rotateCamera applies the same rule for the other sides.
        for (; i < UnityScript.Lang.Extensions.get_length(this.wallBlocks); i++)
        {
            UnityEngine.GameObject currentWall = this.wallBlocks[i];
            if (currentWall.tag == "Wall0")
            {
                currentWall.active = false;
            }
            else
            {
                currentWall.active = true;
            }
        }
        this.scoreAddLabel.text = string.Empty;
        this.checkFruitAlignment();
        // The typeof guard turns this into a no-op on pages without the support object. Where it
        // exists, it is asked to initialize and call OnKongregateAPILoaded.
        UnityEngine.Application.ExternalEval("if(typeof(kongregateUnitySupport) != 'undefined'){" + " kongregateUnitySupport.initAPI('snake.js', 'OnKongregateAPILoaded');" + "}");
    }
    
    /// <summary>
    /// Runs every frame. Volume is applied and saved even when paused or dead, so the slider works
    /// from the menus. The game logic runs only during play, and then either the moving branch or
    /// rotateCamera runs, never both.
    /// </summary>
    public virtual void Update()
    {
        // Background volume is slider / 200: the default 4 gives 0.02 and the maximum 10 gives
        // 0.05.
        this.audio.volume = this.hSliderValue / 200;
        // Saved on every frame, so the last slider position survives a reload or a new session.
        UnityEngine.PlayerPrefs.SetFloat("hSliderValue", this.hSliderValue);
        // Both flags are boxed objects, so ToBool converts them. Either one halts the clock,
        // movement, spawning and view turns.
        if (Boo.Lang.Runtime.RuntimeServices.ToBool(this.dead) || Boo.Lang.Runtime.RuntimeServices.ToBool(this.shouldStop))
        {
            return;
        }
        // Frame-based clock: after 150 Updates the label reads "Time: 3". The integer division
        // already drops the fraction before Floor.
        this.time = this.time + 1;
        this.timeLabel.text = "Time: " + UnityEngine.Mathf.Floor(this.time / 50);
        // The popup clears on the next multiple of 200 frames, so a score change stays visible for
        // anywhere from 1 to 200 frames.
        if (this.time % 200 == 0 && this.scoreAddLabel.text != string.Empty)
        {
            this.scoreAddLabel.text = string.Empty;
        }
        if (!Boo.Lang.Runtime.RuntimeServices.ToBool(this.rotation))
        {
            // The move comes first so the segment follow below uses the head's new position. Fruit
            // is pruned before the drag coroutine's next scan of fruitArray.
            this.moveSnake();
            this.checkFruitAlignment();
            this.checkWalls();
            // A fourth same-kind fruit sets dragFruit. Setting draggingFruit first blocks restarts
            // until the coroutine clears both flags.
            if (Boo.Lang.Runtime.RuntimeServices.ToBool(this.dragFruit) && !this.draggingFruit)
            {
                this.draggingFruit = true;
                this.StartCoroutine_Auto(this.dragFruitToSnake());
            }
            // Decremented after moveSnake, so a key accepted this frame leaves 19, and the next
            // key is taken 20 moving frames later.
            if (this.buttonDelay > 0)
            {
                this.buttonDelay = this.buttonDelay - 1;
            }
            // Walks from tail to head: index i-1 is the current segment and i-2 the one ahead,
            // with the head leading the first segment. Each frame a segment closes deltaTime *
            // snakeMove of its gap. At deltaTime 0.02 and snakeMove 0.9 that is 1.8 percent, so
            // the chain trails smoothly instead of stepping.
            for (int i = this.bodyArray.length; i > 0; i--)
            {
                UnityEngine.GameObject currentBody = (UnityEngine.GameObject)this.bodyArray[i - 1];
                UnityEngine.GameObject parent = null;
                if (i - 1 > 0)
                {
                    parent = (UnityEngine.GameObject)this.bodyArray[i - 2];
                }
                else
                {
                    parent = this.gameObject;
                }
                currentBody.transform.position = UnityEngine.Vector3.Lerp(currentBody.transform.position, parent.transform.position, UnityEngine.Time.deltaTime * this.snakeMove);
                // The first segment chases the head directly, so its tag is cleared each frame.
                // This keeps OnTriggerEnter's "Snake Body" death check from firing on it, while
                // farther segments keep their own tag.
                if (i == 1)
                {
                    currentBody.tag = "Untagged";
                }
            }
            // Timed spawning: every 200 moving frames the spawn point is refreshed and one fruit
            // is added, still subject to maxFruit.
            if (this.fruitDelay > 0)
            {
                this.fruitDelay = this.fruitDelay - 1;
            }
            else
            {
                if (this.fruitDelay == 0)
                {
                    this.fruitDelay = 200;
                    // Moves tempPosition to the current tail, so the next eaten fruit's segment
                    // appears at the back of the chain.
                    this.setTempPosition();
                    this.addFruit();
                }
            }
        }
        else
        {
            // A view turn is in progress, so movement, input delay and timers wait until
            // rotateCamera clears the rotation flag.
            this.rotateCamera();
        }
    }
    
    /// <summary>
    /// Spawns one random fruit unless maxFruit entries are already tracked. The position is random
    /// within -9.5 to 9.5 on each axis, snapped up to a half unit, and the orientation is random.
    /// The clone gets a trigger collider, a kinematic gravity-free Rigidbody and a fruit component
    /// holding its score.
    /// </summary>
    public virtual void addFruit()
    {
        float innerDistance = 9.5f;
        // fruitArray may still hold destroyed fruits until checkFruitAlignment runs, and those
        // count toward the cap.
        if (this.fruitArray.length < this.maxFruit)
        {
            // Integer Range excludes its upper bound, giving 0 to 6, which matches the seven
            // scoreArray entries.
            int fruitIndex = UnityEngine.Random.Range(0, 7);
            float fruitPosX = UnityEngine.Random.Range(-innerDistance, innerDistance);
            // Snaps up to a multiple of 0.5: 3.2 becomes ceil(6.4) / 2 = 3.5, and -3.2 becomes
            // ceil(-6.4) / 2 = -3. The bounds -9.5 and 9.5 stay as they are.
            fruitPosX = UnityEngine.Mathf.Ceil(fruitPosX * 2) / 2;
            float fruitPosY = UnityEngine.Random.Range(-innerDistance, innerDistance);
            fruitPosY = UnityEngine.Mathf.Ceil(fruitPosY * 2) / 2;
            float fruitPosZ = UnityEngine.Random.Range(-innerDistance, innerDistance);
            fruitPosZ = UnityEngine.Mathf.Ceil(fruitPosZ * 2) / 2;
            UnityEngine.GameObject Fruit = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.Fruits[fruitIndex], new UnityEngine.Vector3(fruitPosX, fruitPosY, fruitPosZ), UnityEngine.Quaternion.identity);
            Fruit.tag = "Fruit";
            // Each Euler component is written separately because eulerAngles returns a copy. The
            // result is a random rotation in whole degrees from 0 to 359 on each axis.
            int randomX = UnityEngine.Random.Range(0, 360);
            UnityEngine.Vector3 fruitAngles = Fruit.transform.eulerAngles;
            fruitAngles.x = randomX;
            Fruit.transform.eulerAngles = fruitAngles;
            int randomY = UnityEngine.Random.Range(0, 360);
            fruitAngles = Fruit.transform.eulerAngles;
            fruitAngles.y = randomY;
            Fruit.transform.eulerAngles = fruitAngles;
            int randomZ = UnityEngine.Random.Range(0, 360);
            fruitAngles = Fruit.transform.eulerAngles;
            fruitAngles.z = randomZ;
            Fruit.transform.eulerAngles = fruitAngles;
            // A trigger collider lets the head's OnTriggerEnter detect the fruit without a
            // physical collision pushing anything.
            UnityEngine.MeshCollider fruitCollider = (UnityEngine.MeshCollider)Fruit.AddComponent("MeshCollider");
            fruitCollider.isTrigger = true;
            // Kinematic and gravity-free, so the fruit hangs in place until dragFruitToSnake
            // switches kinematic off and forces can move it.
            UnityEngine.Rigidbody fruitPhysics = (UnityEngine.Rigidbody)Fruit.AddComponent("Rigidbody");
            fruitPhysics.isKinematic = true;
            fruitPhysics.useGravity = false;
            Fruit.AddComponent(typeof(fruit));
            fruit fruitScript = Fruit.GetComponent<fruit>();
            // The score is read from the table with the same index that picked the prefab.
            fruitScript.score = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(this.scoreArray[fruitIndex]);
            // Tracked both for the maxFruit cap and for dragFruitToSnake's scan.
            this.fruitArray.push(Fruit);
        }
    }
    
    /// <summary>
    /// Returns an IEnumerator, so Unity runs it as a coroutine; only the death path yields. A fruit
    /// is eaten, grows the body, speeds the snake, updates streak and score, and is replaced. A
    /// body segment or wall ends the game. Other tags are ignored.
    /// </summary>
    public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider collision)
    {
        if (collision.gameObject.tag == "Fruit")
        {
            // The click volume is slider / 10, so the default 4 plays at 0.4.
            this.audio.PlayOneShot(this.fruitEatSound, this.hSliderValue / 10);
            // Destroy takes effect at the end of the frame, so the fruit's name and fruit
            // component can still be read below.
            UnityEngine.Object.Destroy(collision.gameObject);
            // The new segment appears at tempPosition, the tail position saved earlier, and is
            // appended as the new tail.
            UnityEngine.GameObject newChain = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.SnakeBody, this.tempPosition, UnityEngine.Quaternion.identity);
            this.bodyArray.push(newChain);
            // The check comes before the increase: with maxSpeed 3, a speed of 2.95 becomes 3.05
            // and then stops growing.
            if (this.snakeMove <= this.maxSpeed)
            {
                this.snakeMove = this.snakeMove + 0.1f;
            }
            // Streak of same-named fruit. A different kind resets the count to 0, so reaching 3
            // takes four in a row.
            if (this.lastFruit == collision.gameObject.name)
            {
                this.lastFruitCount = this.lastFruitCount + 1;
            }
            else
            {
                this.lastFruitCount = 0;
            }
            this.lastFruit = collision.gameObject.name;
            // From the fourth same-kind fruit on, the pull is requested and a "Same Fruit" stat is
            // sent to the page on each such fruit.
            if (this.lastFruitCount >= 3)
            {
                this.dragFruit = true;
                UnityEngine.Application.ExternalCall("kongregate.stats.submit", new System.Object[] {"Same Fruit", 1});
            }
            fruit fruitScript = collision.gameObject.GetComponent<fruit>();
            this.score = this.score + fruitScript.score;
            // The high score is saved as soon as it is beaten, not at game end.
            if (this.score > this.highScore)
            {
                this.highScore = this.score;
                UnityEngine.PlayerPrefs.SetInt("highScore", this.highScore);
            }
            // A positive gain shows "+N" in orange (1, 0.78, 0). Zero or a negative value shows
            // the number, with its own minus sign, in red. Each channel is written back separately
            // because the color property returns a copy.
            if (fruitScript.score > 0)
            {
                this.scoreAddLabel.text = "+" + fruitScript.score;
                UnityEngine.Color labelColor = this.scoreAddLabel.color;
                labelColor.r = 1;
                this.scoreAddLabel.color = labelColor;
                labelColor = this.scoreAddLabel.color;
                labelColor.g = 0.78f;
                this.scoreAddLabel.color = labelColor;
                labelColor = this.scoreAddLabel.color;
                labelColor.b = 0;
                this.scoreAddLabel.color = labelColor;
            }
            else
            {
                this.scoreAddLabel.text = string.Empty + fruitScript.score;
                UnityEngine.Color labelColor = this.scoreAddLabel.color;
                labelColor.r = 1;
                this.scoreAddLabel.color = labelColor;
                labelColor = this.scoreAddLabel.color;
                labelColor.g = 0;
                this.scoreAddLabel.color = labelColor;
                labelColor = this.scoreAddLabel.color;
                labelColor.b = 0;
                this.scoreAddLabel.color = labelColor;
            }
            // Moves the spawn point to the tail, now the segment just added, for the next growth,
            // then replaces the eaten fruit.
            this.setTempPosition();
            this.addFruit();
        }
        else
        {
            // Death: setting dead first stops Update's logic. Segments are then destroyed tail
            // first, one every 0.1 seconds, and only after that are the high score and length sent
            // to the page.
            if (collision.gameObject.tag == "Snake Body" || collision.gameObject.tag == "Wall")
            {
                this.dead = true;
                // Captured up front, because the loop destroys segments but leaves their entries
                // in bodyArray.
                int bodyLength = this.bodyArray.length;
                int i = this.bodyArray.length;
                while (i > 0)
                {
                    UnityEngine.GameObject body = (UnityEngine.GameObject)this.bodyArray[i - 1];
                    UnityEngine.Object.Destroy(body);
                    // The pause between removals gives the body a visible tail-first collapse. A
                    // body of 10 segments takes about one second before the stats are sent.
                    yield return new UnityEngine.WaitForSeconds(0.1f);
                    i--;
                }
                UnityEngine.Application.ExternalCall("kongregate.stats.submit", new System.Object[] {"Leaderboard", this.highScore});
                UnityEngine.Application.ExternalCall("kongregate.stats.submit", new System.Object[] {"Body Length", bodyLength});
            }
        }
    }
    
    /// <summary>
    /// Sets tempPosition to the tail segment's current position, or to the head's when the body is
    /// still empty, so the next segment spawns at the back of the chain.
    /// </summary>
    public virtual void setTempPosition()
    {
        UnityEngine.Vector3 newPosition = new UnityEngine.Vector3();
        if (this.bodyArray.length > 0)
        {
            UnityEngine.GameObject lastBody = (UnityEngine.GameObject)this.bodyArray[this.bodyArray.length - 1];
            newPosition = lastBody.transform.position;
        }
        else
        {
            newPosition = this.transform.position;
        }
        this.tempPosition = newPosition;
    }
    
    /// <summary>
    /// Prunes fruitArray of entries whose objects have been destroyed. Unity's object truth test
    /// reads a destroyed object as false. Called at Start and on every moving frame, so addFruit's
    /// cap and dragFruitToSnake's scan see the current fruit.
    /// </summary>
    public virtual void checkFruitAlignment()
    {
        UnityEngine.GameObject fruit = null;
        int i = 0;
        for (; i < this.fruitArray.length; i++)
        {
            fruit = (UnityEngine.GameObject)this.fruitArray[i];
            if (!fruit)
            {
                this.fruitArray.splice(i, 1);
            }
        }
    }
    
    /// <summary>
    /// Fades walls in by distance. All listed walls first go fully transparent, then five nested
    /// spheres around the head tint walls they touch with alpha 0.1 * j, inner spheres overwriting
    /// outer ones. With wallDistance 5, a wall 1.5 units away lies inside radii 5, 2.5 and 1.67 but
    /// not 1.25, ending at alpha 0.3.
    /// </summary>
    public virtual void checkWalls()
    {
        int i = 0;
        for (; i < UnityScript.Lang.Extensions.get_length(this.walls); i++)
        {
            UnityEngine.GameObject wall = this.walls[i];
            // Material color is a copy, so alpha is changed on the copy and written back.
            UnityEngine.Color wallColor = wall.renderer.material.color;
            wallColor.a = 0;
            wall.renderer.material.color = wallColor;
        }
        {
            float j = 1;
            for (; j <= 5; j += 1)
            {
                // OverlapSphere returns every collider touching the sphere. Only those tagged
                // "Wall" are tinted, whether or not they appear in the walls array.
                UnityEngine.Collider[] hits = UnityEngine.Physics.OverlapSphere(this.transform.position, this.wallDistance / j);
                i = 0;
                for (; i < hits.Length; i++)
                {
                    if (hits[i].gameObject.tag == "Wall")
                    {
                        UnityEngine.Color hitColor = hits[i].renderer.material.color;
                        // Radius shrinks as j grows, so closer walls get the higher alpha: j = 5
                        // gives 0.5 within wallDistance / 5.
                        hitColor.a = 0.1f * j;
                        hits[i].renderer.material.color = hitColor;
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Coroutine started by Update after a streak. Each pass pulls every remaining fruit named like
    /// lastFruit toward the head, one per frame through MoveObject, and holds all other fruit
    /// kinematic. When a pass finds no match, it clears the streak and both drag flags and ends, so
    /// Update can start it again later.
    /// </summary>
    public virtual System.Collections.IEnumerator dragFruitToSnake()
    {
        while (true)
        {
            int count = 0;
            {
                int i = 0;
                for (; i < this.fruitArray.length; i++)
                {
                    UnityEngine.GameObject selectedFruit = (UnityEngine.GameObject)this.fruitArray[i];
                    // Destroyed fruit still in fruitArray test false and are skipped.
                    if (selectedFruit)
                    {
                        if (selectedFruit.name == this.lastFruit)
                        {
                            // Switching kinematic off lets the force applied in MoveObject move
                            // the fruit.
                            selectedFruit.rigidbody.isKinematic = false;
                            // Waiting on MoveObject costs one frame per pulled fruit, so any pass
                            // with a match yields and the loop never spins within a single frame.
                            yield return this.StartCoroutine_Auto(this.MoveObject(selectedFruit, 2f));
                            count = count + 1;
                        }
                        else
                        {
                            // Fruit of other kinds are kept kinematic, which also halts any that
                            // were pulled earlier when lastFruit changes.
                            selectedFruit.rigidbody.isKinematic = true;
                        }
                    }
                }
            }
            // No matching fruit is left, either because all were eaten or because lastFruit
            // changed to a kind with none left. The streak resets so counting starts from scratch.
            if (count == 0)
            {
                this.lastFruitCount = 0;
                this.lastFruit = string.Empty;
                this.dragFruit = false;
                this.draggingFruit = false;
                break;
            }
        }
    }
    
    /// <summary>
    /// Applies one force toward the head, proportional to distance. It is the offset from fruit to
    /// head times strength, so a fruit 4 units away with strength 2 gets a force of 8 pointing at
    /// the head. Then it waits one frame.
    /// </summary>
    public virtual System.Collections.IEnumerator MoveObject(UnityEngine.GameObject selectedFruit, float strength)
    {
        UnityEngine.Vector3 magnetField = this.transform.position - selectedFruit.transform.position;
        selectedFruit.rigidbody.AddForce(magnetField * strength);
        yield return null;
    }
    
    /// <summary>
    /// Records the time the component awoke; Unity runs this before Start.
    /// </summary>
    public virtual void Awake()
    {
        this.startTime = UnityEngine.Time.time;
    }
    
    /// <summary>
    /// Immediate-mode GUI, which Unity may call several times per frame. Score labels refresh on
    /// each call, and the flags decide which buttons appear: Start before the first game, Play
    /// while paused, Pause while playing, and a results box with Reset after death.
    /// </summary>
    public virtual void OnGUI()
    {
        this.scoreLabel.text = "Score: " + this.score;
        this.highScoreLabel.text = "High: " + this.highScore;
        if (Boo.Lang.Runtime.RuntimeServices.ToBool(this.shouldStop))
        {
            // Start clears the title and enters play. Both flags change together, so this button
            // never appears again in the same scene.
            if (!Boo.Lang.Runtime.RuntimeServices.ToBool(this.started))
            {
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 50, UnityEngine.Screen.height / 2, 100, 30), "Start", this.buttonStyle))
                {
                    this.gameTitle.GetComponent<UnityEngine.TextMesh>().text = string.Empty;
                    this.shouldStop = false;
                    this.started = true;
                }
            }
            else
            {
                // Top-right Play button shown only while paused after the first start; it reuses
                // the fruit sound as a click.
                if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width - 110, 10, 100, 35), "Play", this.buttonStyle))
                {
                    this.shouldStop = false;
                    this.audio.PlayOneShot(this.fruitEatSound, this.hSliderValue / 10);
                }
            }
        }
        if (Boo.Lang.Runtime.RuntimeServices.ToBool(this.dead))
        {
            // Seconds use the same 50-frame divisor as the time label, so 500 frames shows 10
            // seconds.
            UnityEngine.GUI.Box(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 150, UnityEngine.Screen.height / 2 + 45, 300, 120), "Results: \n\r You scored " + this.score + " points \n\r in " + (this.time / 50) + " seconds. \n\r High Score: " + this.highScore, this.buttonStyle);
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 50, UnityEngine.Screen.height / 2, 100, 30), "Reset", this.buttonStyle))
            {
                // Reset destroys this object and reloads scene 0, which rebuilds the scene and
                // runs Start again with fresh state.
                UnityEngine.Object.Destroy(this.gameObject);
                UnityEngine.Application.LoadLevel(0);
            }
            // Restores the title text on every GUI call while dead.
            this.gameTitle.GetComponent<UnityEngine.TextMesh>().text = "3D Snake!";
        }
        // Pause appears only after the first start and while running; pressing it makes Update
        // halt on its next call.
        if (Boo.Lang.Runtime.RuntimeServices.ToBool(this.started) && !Boo.Lang.Runtime.RuntimeServices.ToBool(this.shouldStop))
        {
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width - 110, 10, 100, 35), "Pause", this.buttonStyle))
            {
                this.shouldStop = true;
                this.audio.PlayOneShot(this.fruitEatSound, this.hSliderValue / 10);
            }
        }
        {
            if (Boo.Lang.Runtime.RuntimeServices.ToBool(this.showSound))
            {
                // Top value 10, bottom value 0. The new value is applied to the audio and saved by
                // Update on the next frame.
                this.hSliderValue = UnityEngine.GUI.VerticalSlider(new UnityEngine.Rect(UnityEngine.Screen.width - 65, UnityEngine.Screen.height - 120, 10, 70), this.hSliderValue, 10, 0);
                this.soundPanel.renderer.enabled = true;
            }
            else
            {
                this.soundPanel.renderer.enabled = false;
            }
        }
        // Always drawn, so volume can be changed in any state.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width - 110, UnityEngine.Screen.height - 40, 100, 30), "Sound", this.buttonStyle))
        {
            this.showSound = !Boo.Lang.Runtime.RuntimeServices.ToBool(this.showSound);
        }
    }
    
    /// <summary>
    /// Reads arrow keys relative to the current view side, then moves the head one step. Only the
    /// first held key in the order Right, Left, Up, Down acts, and only when buttonDelay is 0.
    /// Right and Left turn within the facing plane, while Up and Down head along the depth axis and
    /// set goToSide and rotation. An accepted key reloads buttonDelay even when no heading case
    /// matched.
    /// </summary>
    public virtual void moveSnake()
    {
        // View 0 shows the X-Y plane. Right turns POSX to NEGY, NEGY to NEGX, NEGX to POSY and
        // POSY to POSX, and Left runs the reverse cycle. Up heads NEGZ and Down heads POSZ. A Z
        // heading matches no turn case here, so Right or Left then only resets the delay.
        if ((this.viewSide == ((int)0)))
        {
            if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightArrow) && (this.buttonDelay == ((int)0))))
            {
                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSX")))
                {
                    this.x = ((int)0);
                    this.y = ((int)-1);
                    this.z = ((int)0);
                    this.snakeDirection = "NEGY";
                }
                else
                {
                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGX")))
                    {
                        this.x = ((int)0);
                        this.y = ((int)1);
                        this.z = ((int)0);
                        this.snakeDirection = "POSY";
                    }
                    else
                    {
                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSY")))
                        {
                            this.x = ((int)1);
                            this.y = ((int)0);
                            this.z = ((int)0);
                            this.snakeDirection = "POSX";
                        }
                        else
                        {
                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGY")))
                            {
                                this.x = ((int)-1);
                                this.y = ((int)0);
                                this.z = ((int)0);
                                this.snakeDirection = "NEGX";
                            }
                        }
                    }
                }
                this.buttonDelay = this.snakeTurn;
            }
            else
            {
                if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftArrow) && (this.buttonDelay == ((int)0))))
                {
                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSX")))
                    {
                        this.x = ((int)0);
                        this.y = ((int)1);
                        this.z = ((int)0);
                        this.snakeDirection = "POSY";
                    }
                    else
                    {
                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGX")))
                        {
                            this.x = ((int)0);
                            this.y = ((int)-1);
                            this.z = ((int)0);
                            this.snakeDirection = "NEGY";
                        }
                        else
                        {
                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSY")))
                            {
                                this.x = ((int)-1);
                                this.y = ((int)0);
                                this.z = ((int)0);
                                this.snakeDirection = "NEGX";
                            }
                            else
                            {
                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGY")))
                                {
                                    this.x = ((int)1);
                                    this.y = ((int)0);
                                    this.z = ((int)0);
                                    this.snakeDirection = "POSX";
                                }
                            }
                        }
                    }
                    this.buttonDelay = this.snakeTurn;
                }
                else
                {
                    if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.UpArrow) && (this.buttonDelay == ((int)0))))
                    {
                        // The target side depends on the heading at the moment of the key. Moving
                        // POSX and pressing Up turns the view to side 3, and NEGY with Up goes to
                        // side 4.
                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSX")))
                        {
                            this.goToSide = ((int)3);
                        }
                        else
                        {
                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGX")))
                            {
                                this.goToSide = ((int)1);
                            }
                            else
                            {
                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSY")))
                                {
                                    this.goToSide = ((int)5);
                                }
                                else
                                {
                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGY")))
                                    {
                                        this.goToSide = ((int)4);
                                    }
                                }
                            }
                        }
                        // Direction and rotation change even if no goToSide case matched. In that
                        // case goToSide keeps its previous value.
                        this.x = ((int)0);
                        this.y = ((int)0);
                        this.z = ((int)-1);
                        this.snakeDirection = "NEGZ";
                        this.rotation = true;
                        this.buttonDelay = this.snakeTurn;
                    }
                    else
                    {
                        // Down mirrors Up: heading POSX turns the view to side 1, NEGX to 3, POSY
                        // to 4 and NEGY to 5, and the snake heads POSZ.
                        if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.DownArrow) && (this.buttonDelay == ((int)0))))
                        {
                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSX")))
                            {
                                this.goToSide = ((int)1);
                            }
                            else
                            {
                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGX")))
                                {
                                    this.goToSide = ((int)3);
                                }
                                else
                                {
                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSY")))
                                    {
                                        this.goToSide = ((int)4);
                                    }
                                    else
                                    {
                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGY")))
                                        {
                                            this.goToSide = ((int)5);
                                        }
                                    }
                                }
                            }
                            this.x = ((int)0);
                            this.y = ((int)0);
                            this.z = ((int)1);
                            this.snakeDirection = "POSZ";
                            this.rotation = true;
                            this.buttonDelay = this.snakeTurn;
                        }
                    }
                }
            }
        }
        else
        {
            // View 1 shows the Z-Y plane. Right turns POSZ to NEGY, NEGY to NEGZ, NEGZ to POSY and
            // POSY to POSZ, and Left reverses it. Up heads POSX toward side 0, 2, 5 or 4 depending
            // on the old heading, and Down heads NEGX.
            if ((this.viewSide == ((int)1)))
            {
                if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightArrow) && (this.buttonDelay == ((int)0))))
                {
                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSZ")))
                    {
                        this.x = ((int)0);
                        this.y = ((int)-1);
                        this.z = ((int)0);
                        this.snakeDirection = "NEGY";
                    }
                    else
                    {
                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGZ")))
                        {
                            this.x = ((int)0);
                            this.y = ((int)1);
                            this.z = ((int)0);
                            this.snakeDirection = "POSY";
                        }
                        else
                        {
                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSY")))
                            {
                                this.x = ((int)0);
                                this.y = ((int)0);
                                this.z = ((int)1);
                                this.snakeDirection = "POSZ";
                            }
                            else
                            {
                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGY")))
                                {
                                    this.x = ((int)0);
                                    this.y = ((int)0);
                                    this.z = ((int)-1);
                                    this.snakeDirection = "NEGZ";
                                }
                            }
                        }
                    }
                    this.buttonDelay = this.snakeTurn;
                }
                else
                {
                    if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftArrow) && (this.buttonDelay == ((int)0))))
                    {
                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSZ")))
                        {
                            this.x = ((int)0);
                            this.y = ((int)1);
                            this.z = ((int)0);
                            this.snakeDirection = "POSY";
                        }
                        else
                        {
                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGZ")))
                            {
                                this.x = ((int)0);
                                this.y = ((int)-1);
                                this.z = ((int)0);
                                this.snakeDirection = "NEGY";
                            }
                            else
                            {
                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSY")))
                                {
                                    this.x = ((int)0);
                                    this.y = ((int)0);
                                    this.z = ((int)-1);
                                    this.snakeDirection = "NEGZ";
                                }
                                else
                                {
                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGY")))
                                    {
                                        this.x = ((int)0);
                                        this.y = ((int)0);
                                        this.z = ((int)1);
                                        this.snakeDirection = "POSZ";
                                    }
                                }
                            }
                        }
                        this.buttonDelay = this.snakeTurn;
                    }
                    else
                    {
                        if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.UpArrow) && (this.buttonDelay == ((int)0))))
                        {
                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSZ")))
                            {
                                this.goToSide = ((int)0);
                            }
                            else
                            {
                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGZ")))
                                {
                                    this.goToSide = ((int)2);
                                }
                                else
                                {
                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSY")))
                                    {
                                        this.goToSide = ((int)5);
                                    }
                                    else
                                    {
                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGY")))
                                        {
                                            this.goToSide = ((int)4);
                                        }
                                    }
                                }
                            }
                            this.x = ((int)1);
                            this.y = ((int)0);
                            this.z = ((int)0);
                            this.snakeDirection = "POSX";
                            this.rotation = true;
                            this.buttonDelay = this.snakeTurn;
                        }
                        else
                        {
                            if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.DownArrow) && (this.buttonDelay == ((int)0))))
                            {
                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSZ")))
                                {
                                    this.goToSide = ((int)2);
                                }
                                else
                                {
                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGZ")))
                                    {
                                        this.goToSide = ((int)0);
                                    }
                                    else
                                    {
                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSY")))
                                        {
                                            this.goToSide = ((int)4);
                                        }
                                        else
                                        {
                                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGY")))
                                            {
                                                this.goToSide = ((int)5);
                                            }
                                        }
                                    }
                                }
                                this.x = ((int)-1);
                                this.y = ((int)0);
                                this.z = ((int)0);
                                this.snakeDirection = "NEGX";
                                this.rotation = true;
                                this.buttonDelay = this.snakeTurn;
                            }
                        }
                    }
                }
            }
            else
            {
                // View 2 shows the X-Y plane from the far side, so Right and Left are mirrored
                // from view 0: Right takes NEGX to NEGY and POSX to POSY. Up heads POSZ and Down
                // NEGZ, with the same side targets as view 0.
                if ((this.viewSide == ((int)2)))
                {
                    if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightArrow) && (this.buttonDelay == ((int)0))))
                    {
                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGX")))
                        {
                            this.x = ((int)0);
                            this.y = ((int)-1);
                            this.z = ((int)0);
                            this.snakeDirection = "NEGY";
                        }
                        else
                        {
                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSX")))
                            {
                                this.x = ((int)0);
                                this.y = ((int)1);
                                this.z = ((int)0);
                                this.snakeDirection = "POSY";
                            }
                            else
                            {
                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGY")))
                                {
                                    this.x = ((int)1);
                                    this.y = ((int)0);
                                    this.z = ((int)0);
                                    this.snakeDirection = "POSX";
                                }
                                else
                                {
                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSY")))
                                    {
                                        this.x = ((int)-1);
                                        this.y = ((int)0);
                                        this.z = ((int)0);
                                        this.snakeDirection = "NEGX";
                                    }
                                }
                            }
                        }
                        this.buttonDelay = this.snakeTurn;
                    }
                    else
                    {
                        if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftArrow) && (this.buttonDelay == ((int)0))))
                        {
                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGX")))
                            {
                                this.x = ((int)0);
                                this.y = ((int)1);
                                this.z = ((int)0);
                                this.snakeDirection = "POSY";
                            }
                            else
                            {
                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSX")))
                                {
                                    this.x = ((int)0);
                                    this.y = ((int)-1);
                                    this.z = ((int)0);
                                    this.snakeDirection = "NEGY";
                                }
                                else
                                {
                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGY")))
                                    {
                                        this.x = ((int)-1);
                                        this.y = ((int)0);
                                        this.z = ((int)0);
                                        this.snakeDirection = "NEGX";
                                    }
                                    else
                                    {
                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSY")))
                                        {
                                            this.x = ((int)1);
                                            this.y = ((int)0);
                                            this.z = ((int)0);
                                            this.snakeDirection = "POSX";
                                        }
                                    }
                                }
                            }
                            this.buttonDelay = this.snakeTurn;
                        }
                        else
                        {
                            if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.UpArrow) && (this.buttonDelay == ((int)0))))
                            {
                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSX")))
                                {
                                    this.goToSide = ((int)3);
                                }
                                else
                                {
                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGX")))
                                    {
                                        this.goToSide = ((int)1);
                                    }
                                    else
                                    {
                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSY")))
                                        {
                                            this.goToSide = ((int)5);
                                        }
                                        else
                                        {
                                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGY")))
                                            {
                                                this.goToSide = ((int)4);
                                            }
                                        }
                                    }
                                }
                                this.x = ((int)0);
                                this.y = ((int)0);
                                this.z = ((int)1);
                                this.snakeDirection = "POSZ";
                                this.rotation = true;
                                this.buttonDelay = this.snakeTurn;
                            }
                            else
                            {
                                if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.DownArrow) && (this.buttonDelay == ((int)0))))
                                {
                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSX")))
                                    {
                                        this.goToSide = ((int)1);
                                    }
                                    else
                                    {
                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGX")))
                                        {
                                            this.goToSide = ((int)3);
                                        }
                                        else
                                        {
                                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSY")))
                                            {
                                                this.goToSide = ((int)4);
                                            }
                                            else
                                            {
                                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGY")))
                                                {
                                                    this.goToSide = ((int)5);
                                                }
                                            }
                                        }
                                    }
                                    this.x = ((int)0);
                                    this.y = ((int)0);
                                    this.z = ((int)-1);
                                    this.snakeDirection = "NEGZ";
                                    this.rotation = true;
                                    this.buttonDelay = this.snakeTurn;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // View 3 shows the Z-Y plane mirrored from view 1: Right takes NEGZ to NEGY
                    // and POSZ to POSY. Up heads NEGX and Down POSX, with the same side targets as
                    // view 1.
                    if ((this.viewSide == ((int)3)))
                    {
                        if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightArrow) && (this.buttonDelay == ((int)0))))
                        {
                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGZ")))
                            {
                                this.x = ((int)0);
                                this.y = ((int)-1);
                                this.z = ((int)0);
                                this.snakeDirection = "NEGY";
                            }
                            else
                            {
                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSZ")))
                                {
                                    this.x = ((int)0);
                                    this.y = ((int)1);
                                    this.z = ((int)0);
                                    this.snakeDirection = "POSY";
                                }
                                else
                                {
                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGY")))
                                    {
                                        this.x = ((int)0);
                                        this.y = ((int)0);
                                        this.z = ((int)1);
                                        this.snakeDirection = "POSZ";
                                    }
                                    else
                                    {
                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSY")))
                                        {
                                            this.x = ((int)0);
                                            this.y = ((int)0);
                                            this.z = ((int)-1);
                                            this.snakeDirection = "NEGZ";
                                        }
                                    }
                                }
                            }
                            this.buttonDelay = this.snakeTurn;
                        }
                        else
                        {
                            if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftArrow) && (this.buttonDelay == ((int)0))))
                            {
                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGZ")))
                                {
                                    this.x = ((int)0);
                                    this.y = ((int)1);
                                    this.z = ((int)0);
                                    this.snakeDirection = "POSY";
                                }
                                else
                                {
                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSZ")))
                                    {
                                        this.x = ((int)0);
                                        this.y = ((int)-1);
                                        this.z = ((int)0);
                                        this.snakeDirection = "NEGY";
                                    }
                                    else
                                    {
                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGY")))
                                        {
                                            this.x = ((int)0);
                                            this.y = ((int)0);
                                            this.z = ((int)-1);
                                            this.snakeDirection = "NEGZ";
                                        }
                                        else
                                        {
                                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSY")))
                                            {
                                                this.x = ((int)0);
                                                this.y = ((int)0);
                                                this.z = ((int)1);
                                                this.snakeDirection = "POSZ";
                                            }
                                        }
                                    }
                                }
                                this.buttonDelay = this.snakeTurn;
                            }
                            else
                            {
                                if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.UpArrow) && (this.buttonDelay == ((int)0))))
                                {
                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSZ")))
                                    {
                                        this.goToSide = ((int)0);
                                    }
                                    else
                                    {
                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGZ")))
                                        {
                                            this.goToSide = ((int)2);
                                        }
                                        else
                                        {
                                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSY")))
                                            {
                                                this.goToSide = ((int)5);
                                            }
                                            else
                                            {
                                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGY")))
                                                {
                                                    this.goToSide = ((int)4);
                                                }
                                            }
                                        }
                                    }
                                    this.x = ((int)-1);
                                    this.y = ((int)0);
                                    this.z = ((int)0);
                                    this.snakeDirection = "NEGX";
                                    this.rotation = true;
                                    this.buttonDelay = this.snakeTurn;
                                }
                                else
                                {
                                    if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.DownArrow) && (this.buttonDelay == ((int)0))))
                                    {
                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSZ")))
                                        {
                                            this.goToSide = ((int)2);
                                        }
                                        else
                                        {
                                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGZ")))
                                            {
                                                this.goToSide = ((int)0);
                                            }
                                            else
                                            {
                                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSY")))
                                                {
                                                    this.goToSide = ((int)4);
                                                }
                                                else
                                                {
                                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGY")))
                                                    {
                                                        this.goToSide = ((int)5);
                                                    }
                                                }
                                            }
                                        }
                                        this.x = ((int)1);
                                        this.y = ((int)0);
                                        this.z = ((int)0);
                                        this.snakeDirection = "POSX";
                                        this.rotation = true;
                                        this.buttonDelay = this.snakeTurn;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // View 4 shows the X-Z plane. Right turns POSX to NEGZ, NEGZ to NEGX, NEGX
                        // to POSZ and POSZ to POSX, and Left reverses it. Up heads POSY and Down
                        // NEGY, and the target side comes from the X or Z heading; for example,
                        // POSZ with Up goes to side 0.
                        if ((this.viewSide == ((int)4)))
                        {
                            if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightArrow) && (this.buttonDelay == ((int)0))))
                            {
                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSX")))
                                {
                                    this.x = ((int)0);
                                    this.y = ((int)0);
                                    this.z = ((int)-1);
                                    this.snakeDirection = "NEGZ";
                                }
                                else
                                {
                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGX")))
                                    {
                                        this.x = ((int)0);
                                        this.y = ((int)0);
                                        this.z = ((int)1);
                                        this.snakeDirection = "POSZ";
                                    }
                                    else
                                    {
                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSZ")))
                                        {
                                            this.x = ((int)1);
                                            this.y = ((int)0);
                                            this.z = ((int)0);
                                            this.snakeDirection = "POSX";
                                        }
                                        else
                                        {
                                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGZ")))
                                            {
                                                this.x = ((int)-1);
                                                this.y = ((int)0);
                                                this.z = ((int)0);
                                                this.snakeDirection = "NEGX";
                                            }
                                        }
                                    }
                                }
                                this.buttonDelay = this.snakeTurn;
                            }
                            else
                            {
                                if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftArrow) && (this.buttonDelay == ((int)0))))
                                {
                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSX")))
                                    {
                                        this.x = ((int)0);
                                        this.y = ((int)0);
                                        this.z = ((int)1);
                                        this.snakeDirection = "POSZ";
                                    }
                                    else
                                    {
                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGX")))
                                        {
                                            this.x = ((int)0);
                                            this.y = ((int)0);
                                            this.z = ((int)-1);
                                            this.snakeDirection = "NEGZ";
                                        }
                                        else
                                        {
                                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSZ")))
                                            {
                                                this.x = ((int)-1);
                                                this.y = ((int)0);
                                                this.z = ((int)0);
                                                this.snakeDirection = "NEGX";
                                            }
                                            else
                                            {
                                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGZ")))
                                                {
                                                    this.x = ((int)1);
                                                    this.y = ((int)0);
                                                    this.z = ((int)0);
                                                    this.snakeDirection = "POSX";
                                                }
                                            }
                                        }
                                    }
                                    this.buttonDelay = this.snakeTurn;
                                }
                                else
                                {
                                    if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.UpArrow) && (this.buttonDelay == ((int)0))))
                                    {
                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSX")))
                                        {
                                            this.goToSide = ((int)3);
                                        }
                                        else
                                        {
                                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGX")))
                                            {
                                                this.goToSide = ((int)1);
                                            }
                                            else
                                            {
                                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSZ")))
                                                {
                                                    this.goToSide = ((int)0);
                                                }
                                                else
                                                {
                                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGZ")))
                                                    {
                                                        this.goToSide = ((int)2);
                                                    }
                                                }
                                            }
                                        }
                                        this.x = ((int)0);
                                        this.y = ((int)1);
                                        this.z = ((int)0);
                                        this.snakeDirection = "POSY";
                                        this.rotation = true;
                                        this.buttonDelay = this.snakeTurn;
                                    }
                                    else
                                    {
                                        if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.DownArrow) && (this.buttonDelay == ((int)0))))
                                        {
                                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSX")))
                                            {
                                                this.goToSide = ((int)1);
                                            }
                                            else
                                            {
                                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGX")))
                                                {
                                                    this.goToSide = ((int)3);
                                                }
                                                else
                                                {
                                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSZ")))
                                                    {
                                                        this.goToSide = ((int)2);
                                                    }
                                                    else
                                                    {
                                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGZ")))
                                                        {
                                                            this.goToSide = ((int)0);
                                                        }
                                                    }
                                                }
                                            }
                                            this.x = ((int)0);
                                            this.y = ((int)-1);
                                            this.z = ((int)0);
                                            this.snakeDirection = "NEGY";
                                            this.rotation = true;
                                            this.buttonDelay = this.snakeTurn;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // View 5 shows the X-Z plane mirrored from view 4: Right takes NEGX to
                            // NEGZ and POSX to POSZ. Up heads NEGY and Down POSY, with the same
                            // side targets as view 4.
                            if ((this.viewSide == ((int)5)))
                            {
                                if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightArrow) && (this.buttonDelay == ((int)0))))
                                {
                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGX")))
                                    {
                                        this.x = ((int)0);
                                        this.y = ((int)0);
                                        this.z = ((int)-1);
                                        this.snakeDirection = "NEGZ";
                                    }
                                    else
                                    {
                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSX")))
                                        {
                                            this.x = ((int)0);
                                            this.y = ((int)0);
                                            this.z = ((int)1);
                                            this.snakeDirection = "POSZ";
                                        }
                                        else
                                        {
                                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGZ")))
                                            {
                                                this.x = ((int)1);
                                                this.y = ((int)0);
                                                this.z = ((int)0);
                                                this.snakeDirection = "POSX";
                                            }
                                            else
                                            {
                                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSZ")))
                                                {
                                                    this.x = ((int)-1);
                                                    this.y = ((int)0);
                                                    this.z = ((int)0);
                                                    this.snakeDirection = "NEGX";
                                                }
                                            }
                                        }
                                    }
                                    this.buttonDelay = this.snakeTurn;
                                }
                                else
                                {
                                    if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftArrow) && (this.buttonDelay == ((int)0))))
                                    {
                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGX")))
                                        {
                                            this.x = ((int)0);
                                            this.y = ((int)0);
                                            this.z = ((int)1);
                                            this.snakeDirection = "POSZ";
                                        }
                                        else
                                        {
                                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSX")))
                                            {
                                                this.x = ((int)0);
                                                this.y = ((int)0);
                                                this.z = ((int)-1);
                                                this.snakeDirection = "NEGZ";
                                            }
                                            else
                                            {
                                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGZ")))
                                                {
                                                    this.x = ((int)-1);
                                                    this.y = ((int)0);
                                                    this.z = ((int)0);
                                                    this.snakeDirection = "NEGX";
                                                }
                                                else
                                                {
                                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSZ")))
                                                    {
                                                        this.x = ((int)1);
                                                        this.y = ((int)0);
                                                        this.z = ((int)0);
                                                        this.snakeDirection = "POSX";
                                                    }
                                                }
                                            }
                                        }
                                        this.buttonDelay = this.snakeTurn;
                                    }
                                    else
                                    {
                                        if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.UpArrow) && (this.buttonDelay == ((int)0))))
                                        {
                                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSX")))
                                            {
                                                this.goToSide = ((int)3);
                                            }
                                            else
                                            {
                                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGX")))
                                                {
                                                    this.goToSide = ((int)1);
                                                }
                                                else
                                                {
                                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSZ")))
                                                    {
                                                        this.goToSide = ((int)0);
                                                    }
                                                    else
                                                    {
                                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGZ")))
                                                        {
                                                            this.goToSide = ((int)2);
                                                        }
                                                    }
                                                }
                                            }
                                            this.x = ((int)0);
                                            this.y = ((int)-1);
                                            this.z = ((int)0);
                                            this.snakeDirection = "NEGY";
                                            this.rotation = true;
                                            this.buttonDelay = this.snakeTurn;
                                        }
                                        else
                                        {
                                            if ((UnityEngine.Input.GetKey(UnityEngine.KeyCode.DownArrow) && (this.buttonDelay == ((int)0))))
                                            {
                                                if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSX")))
                                                {
                                                    this.goToSide = ((int)1);
                                                }
                                                else
                                                {
                                                    if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGX")))
                                                    {
                                                        this.goToSide = ((int)3);
                                                    }
                                                    else
                                                    {
                                                        if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "POSZ")))
                                                        {
                                                            this.goToSide = ((int)2);
                                                        }
                                                        else
                                                        {
                                                            if ((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.snakeDirection, "NEGZ")))
                                                            {
                                                                this.goToSide = ((int)0);
                                                            }
                                                        }
                                                    }
                                                }
                                                this.x = ((int)0);
                                                this.y = ((int)1);
                                                this.z = ((int)0);
                                                this.snakeDirection = "POSY";
                                                this.rotation = true;
                                                this.buttonDelay = this.snakeTurn;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Steps along x, y, z scaled by frame time and speed, in the head's local space. At
        // deltaTime 0.02 and snakeMove 0.9, the head moves 0.018 units.
        this.transform.Translate((this.x * UnityEngine.Time.deltaTime * this.snakeMove), (this.y * UnityEngine.Time.deltaTime * this.snakeMove), (this.z * UnityEngine.Time.deltaTime * this.snakeMove));
        // headPosition mirrors the transform after each step.
        this.headPosition = this.transform.position;
    }
    
    /// <summary>
    /// Runs each frame while rotation is set. It shows every wall block except the one for
    /// goToSide, then turns CenterSphere one degree about the axis leading from viewSide to
    /// goToSide. When the read-back Euler angle reaches the target, it snaps that angle, adopts
    /// goToSide as viewSide and clears rotation, so a quarter turn takes about 90 frames.
    /// </summary>
    public virtual void rotateCamera()
    {
        int i = 0;
        // Repeated every frame of the turn, so the hidden block switches to the target side as
        // soon as the turn begins.
        for (; i < UnityScript.Lang.Extensions.get_length(this.wallBlocks); i++)
        {
            UnityEngine.GameObject currentWall = this.wallBlocks[i];
            // The tag is built from the side number: goToSide 3 hides the block tagged Wall3.
            if (currentWall.tag == "Wall" + this.goToSide)
            {
                currentWall.active = false;
            }
            else
            {
                currentWall.active = true;
            }
        }
        if ((this.viewSide == ((int)0)))
        {
            // From side 0 to 1, the sphere turns -1 degree about y. The angle reads 359, 358 and
            // so on, and the check passes at 270 after 90 frames.
            if ((this.goToSide == ((int)1)))
            {
                this.CenterSphere.transform.Rotate(-UnityEngine.Vector3.up);
                // eulerAngles reports values from 0 to 360, so the first step from 0 reads 359,
                // which is above 270, and the turn continues.
                if ((((float)this.CenterSphere.transform.rotation.eulerAngles.y) <= ((int)270)))
                {
                    UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                    UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                    sphereAngles.y = ((int)270);
                    sphereRotation.eulerAngles = sphereAngles;
                    this.CenterSphere.transform.rotation = sphereRotation;
                    this.viewSide = ((int)1);
                    this.rotation = false;
                }
            }
            else
            {
                // From side 0 to 3, the sphere turns +1 degree about y until the angle reaches 90.
                if ((this.goToSide == ((int)3)))
                {
                    this.CenterSphere.transform.Rotate(UnityEngine.Vector3.up);
                    if ((((float)this.CenterSphere.transform.rotation.eulerAngles.y) >= ((int)90)))
                    {
                        UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                        UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                        sphereAngles.y = ((int)90);
                        sphereRotation.eulerAngles = sphereAngles;
                        this.CenterSphere.transform.rotation = sphereRotation;
                        this.viewSide = ((int)3);
                        this.rotation = false;
                    }
                }
                else
                {
                    // From side 0 to 4 or 5, the sphere turns about x instead: forward to 90, or
                    // backward to 270.
                    if ((this.goToSide == ((int)4)))
                    {
                        this.CenterSphere.transform.Rotate(UnityEngine.Vector3.right);
                        if ((((float)this.CenterSphere.transform.rotation.eulerAngles.x) >= ((int)90)))
                        {
                            UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                            UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                            sphereAngles.x = ((int)90);
                            sphereRotation.eulerAngles = sphereAngles;
                            this.CenterSphere.transform.rotation = sphereRotation;
                            this.viewSide = ((int)4);
                            this.rotation = false;
                        }
                    }
                    else
                    {
                        if ((this.goToSide == ((int)5)))
                        {
                            this.CenterSphere.transform.Rotate(-UnityEngine.Vector3.right);
                            if ((((float)this.CenterSphere.transform.rotation.eulerAngles.x) <= ((int)270)))
                            {
                                UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                sphereAngles.x = ((int)270);
                                sphereRotation.eulerAngles = sphereAngles;
                                this.CenterSphere.transform.rotation = sphereRotation;
                                this.viewSide = ((int)5);
                                this.rotation = false;
                            }
                        }
                    }
                }
            }
        }
        else
        {
            // From side 1, with y at 270: +1 degree about y climbs to 359 and wraps to 0, which
            // the test for 2 or less catches, snapping y to 0. -1 degree reaches 180 for side 2,
            // and sides 4 and 5 use x as from side 0.
            if ((this.viewSide == ((int)1)))
            {
                if ((this.goToSide == ((int)0)))
                {
                    this.CenterSphere.transform.Rotate(UnityEngine.Vector3.up);
                    if ((((float)this.CenterSphere.transform.rotation.eulerAngles.y) <= ((int)2)))
                    {
                        UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                        UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                        sphereAngles.y = ((int)0);
                        sphereRotation.eulerAngles = sphereAngles;
                        this.CenterSphere.transform.rotation = sphereRotation;
                        this.viewSide = ((int)0);
                        this.rotation = false;
                    }
                }
                else
                {
                    if ((this.goToSide == ((int)2)))
                    {
                        this.CenterSphere.transform.Rotate(-UnityEngine.Vector3.up);
                        if ((((float)this.CenterSphere.transform.rotation.eulerAngles.y) <= ((int)180)))
                        {
                            UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                            UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                            sphereAngles.y = ((int)180);
                            sphereRotation.eulerAngles = sphereAngles;
                            this.CenterSphere.transform.rotation = sphereRotation;
                            this.viewSide = ((int)2);
                            this.rotation = false;
                        }
                    }
                    else
                    {
                        if ((this.goToSide == ((int)4)))
                        {
                            this.CenterSphere.transform.Rotate(UnityEngine.Vector3.right);
                            if ((((float)this.CenterSphere.transform.rotation.eulerAngles.x) >= ((int)90)))
                            {
                                UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                sphereAngles.x = ((int)90);
                                sphereRotation.eulerAngles = sphereAngles;
                                this.CenterSphere.transform.rotation = sphereRotation;
                                this.viewSide = ((int)4);
                                this.rotation = false;
                            }
                        }
                        else
                        {
                            if ((this.goToSide == ((int)5)))
                            {
                                this.CenterSphere.transform.Rotate(-UnityEngine.Vector3.right);
                                if ((((float)this.CenterSphere.transform.rotation.eulerAngles.x) <= ((int)270)))
                                {
                                    UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                    UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                    sphereAngles.x = ((int)270);
                                    sphereRotation.eulerAngles = sphereAngles;
                                    this.CenterSphere.transform.rotation = sphereRotation;
                                    this.viewSide = ((int)5);
                                    this.rotation = false;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // From side 2, with y at 180: +1 degree reaches 270 for side 1 and -1 degree
                // reaches 90 for side 3. Sides 4 and 5 turn about x with the opposite sign to that
                // used from sides 0 and 3.
                if ((this.viewSide == ((int)2)))
                {
                    if ((this.goToSide == ((int)1)))
                    {
                        this.CenterSphere.transform.Rotate(UnityEngine.Vector3.up);
                        if ((((float)this.CenterSphere.transform.rotation.eulerAngles.y) >= ((int)270)))
                        {
                            UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                            UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                            sphereAngles.y = ((int)270);
                            sphereRotation.eulerAngles = sphereAngles;
                            this.CenterSphere.transform.rotation = sphereRotation;
                            this.viewSide = ((int)1);
                            this.rotation = false;
                        }
                    }
                    else
                    {
                        if ((this.goToSide == ((int)3)))
                        {
                            this.CenterSphere.transform.Rotate(-UnityEngine.Vector3.up);
                            if ((((float)this.CenterSphere.transform.rotation.eulerAngles.y) <= ((int)90)))
                            {
                                UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                sphereAngles.y = ((int)90);
                                sphereRotation.eulerAngles = sphereAngles;
                                this.CenterSphere.transform.rotation = sphereRotation;
                                this.viewSide = ((int)3);
                                this.rotation = false;
                            }
                        }
                        else
                        {
                            if ((this.goToSide == ((int)4)))
                            {
                                this.CenterSphere.transform.Rotate(-UnityEngine.Vector3.right);
                                if ((((float)this.CenterSphere.transform.rotation.eulerAngles.x) >= ((int)90)))
                                {
                                    UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                    UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                    sphereAngles.x = ((int)90);
                                    sphereRotation.eulerAngles = sphereAngles;
                                    this.CenterSphere.transform.rotation = sphereRotation;
                                    this.viewSide = ((int)4);
                                    this.rotation = false;
                                }
                            }
                            else
                            {
                                if ((this.goToSide == ((int)5)))
                                {
                                    this.CenterSphere.transform.Rotate(UnityEngine.Vector3.right);
                                    if ((((float)this.CenterSphere.transform.rotation.eulerAngles.x) <= ((int)270)))
                                    {
                                        UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                        UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                        sphereAngles.x = ((int)270);
                                        sphereRotation.eulerAngles = sphereAngles;
                                        this.CenterSphere.transform.rotation = sphereRotation;
                                        this.viewSide = ((int)5);
                                        this.rotation = false;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // From side 3, with y at 90: -1 degree about y falls to 2 or less for side 0,
                    // and +1 degree reaches 180 for side 2. Sides 4 and 5 are handled as from side
                    // 0.
                    if ((this.viewSide == ((int)3)))
                    {
                        if ((this.goToSide == ((int)0)))
                        {
                            this.CenterSphere.transform.Rotate(-UnityEngine.Vector3.up);
                            if ((((float)this.CenterSphere.transform.rotation.eulerAngles.y) <= ((int)2)))
                            {
                                UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                sphereAngles.y = ((int)0);
                                sphereRotation.eulerAngles = sphereAngles;
                                this.CenterSphere.transform.rotation = sphereRotation;
                                this.viewSide = ((int)0);
                                this.rotation = false;
                            }
                        }
                        else
                        {
                            if ((this.goToSide == ((int)2)))
                            {
                                this.CenterSphere.transform.Rotate(UnityEngine.Vector3.up);
                                if ((((float)this.CenterSphere.transform.rotation.eulerAngles.y) >= ((int)180)))
                                {
                                    UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                    UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                    sphereAngles.y = ((int)180);
                                    sphereRotation.eulerAngles = sphereAngles;
                                    this.CenterSphere.transform.rotation = sphereRotation;
                                    this.viewSide = ((int)2);
                                    this.rotation = false;
                                }
                            }
                            else
                            {
                                if ((this.goToSide == ((int)4)))
                                {
                                    this.CenterSphere.transform.Rotate(UnityEngine.Vector3.right);
                                    if ((((float)this.CenterSphere.transform.rotation.eulerAngles.x) >= ((int)90)))
                                    {
                                        UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                        UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                        sphereAngles.x = ((int)90);
                                        sphereRotation.eulerAngles = sphereAngles;
                                        this.CenterSphere.transform.rotation = sphereRotation;
                                        this.viewSide = ((int)4);
                                        this.rotation = false;
                                    }
                                }
                                else
                                {
                                    if ((this.goToSide == ((int)5)))
                                    {
                                        this.CenterSphere.transform.Rotate(-UnityEngine.Vector3.right);
                                        if ((((float)this.CenterSphere.transform.rotation.eulerAngles.x) <= ((int)270)))
                                        {
                                            UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                            UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                            sphereAngles.x = ((int)270);
                                            sphereRotation.eulerAngles = sphereAngles;
                                            this.CenterSphere.transform.rotation = sphereRotation;
                                            this.viewSide = ((int)5);
                                            this.rotation = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // From side 4, with x at 90: every exit turns about x until x reads 2 or
                        // less, snaps x to 0 and adopts goToSide. Only the direction differs:
                        // backward for sides 0, 1 and 3, forward for side 2.
                        if ((this.viewSide == ((int)4)))
                        {
                            if ((this.goToSide == ((int)0)))
                            {
                                this.CenterSphere.transform.Rotate(-UnityEngine.Vector3.right);
                                if ((((float)this.CenterSphere.transform.rotation.eulerAngles.x) <= ((int)2)))
                                {
                                    UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                    UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                    sphereAngles.x = ((int)0);
                                    sphereRotation.eulerAngles = sphereAngles;
                                    this.CenterSphere.transform.rotation = sphereRotation;
                                    this.viewSide = ((int)0);
                                    this.rotation = false;
                                }
                            }
                            else
                            {
                                if ((this.goToSide == ((int)1)))
                                {
                                    this.CenterSphere.transform.Rotate(-UnityEngine.Vector3.right);
                                    if ((((float)this.CenterSphere.transform.rotation.eulerAngles.x) <= ((int)2)))
                                    {
                                        UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                        UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                        sphereAngles.x = ((int)0);
                                        sphereRotation.eulerAngles = sphereAngles;
                                        this.CenterSphere.transform.rotation = sphereRotation;
                                        this.viewSide = ((int)1);
                                        this.rotation = false;
                                    }
                                }
                                else
                                {
                                    if ((this.goToSide == ((int)2)))
                                    {
                                        this.CenterSphere.transform.Rotate(UnityEngine.Vector3.right);
                                        if ((((float)this.CenterSphere.transform.rotation.eulerAngles.x) <= ((int)2)))
                                        {
                                            UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                            UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                            sphereAngles.x = ((int)0);
                                            sphereRotation.eulerAngles = sphereAngles;
                                            this.CenterSphere.transform.rotation = sphereRotation;
                                            this.viewSide = ((int)2);
                                            this.rotation = false;
                                        }
                                    }
                                    else
                                    {
                                        if ((this.goToSide == ((int)3)))
                                        {
                                            this.CenterSphere.transform.Rotate(-UnityEngine.Vector3.right);
                                            if ((((float)this.CenterSphere.transform.rotation.eulerAngles.x) <= ((int)2)))
                                            {
                                                UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                                UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                                sphereAngles.x = ((int)0);
                                                sphereRotation.eulerAngles = sphereAngles;
                                                this.CenterSphere.transform.rotation = sphereRotation;
                                                this.viewSide = ((int)3);
                                                this.rotation = false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // From side 5, with x at 270: exits to sides 0, 1 and 3 turn forward
                            // about x and the exit to side 2 turns backward. Each continues until
                            // x reads 2 or less, then x is set to 0.
                            if ((this.viewSide == ((int)5)))
                            {
                                if ((this.goToSide == ((int)0)))
                                {
                                    this.CenterSphere.transform.Rotate(UnityEngine.Vector3.right);
                                    if ((((float)this.CenterSphere.transform.rotation.eulerAngles.x) <= ((int)2)))
                                    {
                                        UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                        UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                        sphereAngles.x = ((int)0);
                                        sphereRotation.eulerAngles = sphereAngles;
                                        this.CenterSphere.transform.rotation = sphereRotation;
                                        this.viewSide = ((int)0);
                                        this.rotation = false;
                                    }
                                }
                                else
                                {
                                    if ((this.goToSide == ((int)1)))
                                    {
                                        this.CenterSphere.transform.Rotate(UnityEngine.Vector3.right);
                                        if ((((float)this.CenterSphere.transform.rotation.eulerAngles.x) <= ((int)2)))
                                        {
                                            UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                            UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                            sphereAngles.x = ((int)0);
                                            sphereRotation.eulerAngles = sphereAngles;
                                            this.CenterSphere.transform.rotation = sphereRotation;
                                            this.viewSide = ((int)1);
                                            this.rotation = false;
                                        }
                                    }
                                    else
                                    {
                                        if ((this.goToSide == ((int)2)))
                                        {
                                            this.CenterSphere.transform.Rotate(-UnityEngine.Vector3.right);
                                            if ((((float)this.CenterSphere.transform.rotation.eulerAngles.x) <= ((int)2)))
                                            {
                                                UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                                UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                                sphereAngles.x = ((int)0);
                                                sphereRotation.eulerAngles = sphereAngles;
                                                this.CenterSphere.transform.rotation = sphereRotation;
                                                this.viewSide = ((int)2);
                                                this.rotation = false;
                                            }
                                        }
                                        else
                                        {
                                            if ((this.goToSide == ((int)3)))
                                            {
                                                this.CenterSphere.transform.Rotate(UnityEngine.Vector3.right);
                                                if ((((float)this.CenterSphere.transform.rotation.eulerAngles.x) <= ((int)2)))
                                                {
                                                    UnityEngine.Quaternion sphereRotation = this.CenterSphere.transform.rotation;
                                                    UnityEngine.Vector3 sphereAngles = sphereRotation.eulerAngles;
                                                    sphereAngles.x = ((int)0);
                                                    sphereRotation.eulerAngles = sphereAngles;
                                                    this.CenterSphere.transform.rotation = sphereRotation;
                                                    this.viewSide = ((int)3);
                                                    this.rotation = false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    
    public virtual void Main()
    {
    }
}

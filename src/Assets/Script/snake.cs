using System;
[System.Serializable]
public class snake : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject SnakeBody;
    public UnityEngine.GameObject CenterSphere;
    public UnityEngine.GameObject MainCamera;
    public UnityEngine.GameObject[] Fruits;
    public int fruitCount;
    public float snakeMove;
    public float transparentDistance;
    public float wallDistance;
    public int maxFruit;
    public int maxSpeed;
    public UnityEngine.GameObject[] walls;
    public UnityEngine.GameObject[] wallBlocks;
    public int countDownSeconds;
    public UnityEngine.GUIText timeLabel;
    public UnityEngine.GUIText scoreLabel;
    public UnityEngine.GUIText highScoreLabel;
    public UnityEngine.GUIText scoreAddLabel;
    public UnityEngine.GameObject gameTitle;
    public UnityEngine.GUIStyle buttonStyle;
    public UnityEngine.AudioClip fruitEatSound;
    public UnityEngine.GUIStyle beautician;
    public UnityEngine.GameObject soundPanel;
    public int buttonDelay;
    public int snakeTurn;
    public System.Object snakeDirection;
    public int viewSide;
    public int goToSide;
    public System.Object rotation;
    public System.Object dead;
    public float x;
    public float y;
    public float z;
    public float rotationSpeed;
    public UnityEngine.Vector3 headPosition;
    public UnityEngine.Vector3 tempPosition;
    public UnityScript.Lang.Array bodyArray;
    public UnityScript.Lang.Array fruitArray;
    public int lastFruitCount;
    public string lastFruit;
    public System.Object dragFruit;
    public bool draggingFruit;
    public float startTime;
    public int score;
    public int time;
    public System.Object shouldStop;
    public UnityScript.Lang.Array scoreArray;
    public System.Object started;
    public float hSliderValue;
    public int highScore;
    public System.Object showSound;
    public int testCount;
    public bool isKongregate;
    public int userId;
    public string username;
    public string gameAuthToken;
    
    public snake()
    {
        this.username = "Guest";
        this.gameAuthToken = string.Empty;
    }
    
    public virtual void OnKongregateAPILoaded(string userInfoString)
    {
        this.isKongregate = true;
        System.String[] userInfo = ((System.String)userInfoString).@Split(new char[] {(System.Char)@"|"[(((int)0))]});
        this.userId = UnityScript.Lang.UnityBuiltins.parseInt(userInfo[(((int)0))]);
        this.username = userInfo[(((int)1))];
        this.gameAuthToken = userInfo[(((int)2))];
    }
    
    public virtual void Start()
    {
        this.snakeMove = ((float)0.9f);
        this.bodyArray = new UnityScript.Lang.Array();
        this.fruitArray = new UnityScript.Lang.Array();
        this.rotationSpeed = UnityEngine.Time.deltaTime * ((float)1f);
        this.snakeDirection = "POSX";
        this.viewSide = ((int)0);
        this.goToSide = ((int)0);
        this.rotation = false;
        this.buttonDelay = ((int)0);
        this.snakeTurn = ((int)20);
        this.headPosition = this.transform.position;
        this.tempPosition = this.headPosition;
        this.dead = false;
        this.dragFruit = false;
        this.lastFruit = string.Empty;
        this.lastFruitCount = ((int)0);
        this.score = ((int)0);
        this.shouldStop = true;
        this.time = ((int)0);
        this.scoreArray = new UnityScript.Lang.Array();
        this.scoreArray[(((int)0))] = (System.Object)((int)10);
        this.scoreArray[(((int)1))] = (System.Object)((int)5);
        this.scoreArray[(((int)2))] = (System.Object)((int)20);
        this.scoreArray[(((int)3))] = (System.Object)((int)15);
        this.scoreArray[(((int)4))] = (System.Object)((int)15);
        this.scoreArray[(((int)5))] = (System.Object)(-((int)5));
        this.scoreArray[(((int)6))] = (System.Object)(-((int)10));
        this.started = false;
        this.hSliderValue = UnityEngine.PlayerPrefs.GetFloat("hSliderValue");
        if ((this.hSliderValue == ((int)0)))
        {
            this.hSliderValue = 4;
        }
        this.highScore = UnityEngine.PlayerPrefs.GetInt("highScore");
        this.showSound = false;
        this.soundPanel.renderer.enabled = ((bool)false);
        this.x = ((int)1);
        this.y = ((int)0);
        this.z = ((int)0);
        this.testCount = ((int)200);
        int i = ((int)0);
        for (; (i <= this.fruitCount); i++)
        {
            this.addFruit();
        }
        i = ((int)0);
        for (; (i < UnityScript.Lang.Extensions.get_length((System.Array)this.wallBlocks)); i++)
        {
            UnityEngine.GameObject currentWall = this.wallBlocks[i];
            if ((((string)currentWall.tag) == ((string)"Wall0")))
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
        UnityEngine.Application.ExternalEval((("if(typeof(kongregateUnitySupport) != \'undefined\'){" + " kongregateUnitySupport.initAPI(\'snake.js\', \'OnKongregateAPILoaded\');") + "}"));
    }
    
    public virtual void Update()
    {
        this.audio.volume = (this.hSliderValue / ((float)200));
        UnityEngine.PlayerPrefs.SetFloat("hSliderValue", this.hSliderValue);
        if ((Boo.Lang.Runtime.RuntimeServices.ToBool(this.dead) || Boo.Lang.Runtime.RuntimeServices.ToBool(this.shouldStop)))
        {
            return;
        }
        this.time = (this.time + ((int)1));
        this.timeLabel.text = "Time: " + UnityEngine.Mathf.Floor((float)(this.time / ((int)50)));
        if ((((this.time % ((int)200)) == ((int)0)) && ((string)this.scoreAddLabel.text) != ((string)string.Empty)))
        {
            this.scoreAddLabel.text = string.Empty;
        }
        if ((!Boo.Lang.Runtime.RuntimeServices.ToBool(this.rotation)))
        {
            this.moveSnake();
            this.checkFruitAlignment();
            this.checkWalls();
            if (Boo.Lang.Runtime.RuntimeServices.ToBool(this.dragFruit) && !this.draggingFruit)
            {
                this.draggingFruit = true;
                this.StartCoroutine_Auto(this.dragFruitToSnake());
            }
            if ((this.buttonDelay > ((int)0)))
            {
                this.buttonDelay = (this.buttonDelay - ((int)1));
            }
            for (int i = this.bodyArray.length; (i > ((int)0)); i--)
            {
                UnityEngine.GameObject currentBody = (UnityEngine.GameObject)this.bodyArray[i - 1];
                UnityEngine.GameObject parent = (UnityEngine.GameObject)null;
                if (((i - ((int)1)) > ((int)0)))
                {
                    parent = (UnityEngine.GameObject)this.bodyArray[i - 2];
                }
                else
                {
                    parent = this.gameObject;
                }
                currentBody.transform.position = UnityEngine.Vector3.Lerp(currentBody.transform.position, parent.transform.position, UnityEngine.Time.deltaTime * this.snakeMove);
                if ((i == ((int)1)))
                {
                    currentBody.tag = "Untagged";
                }
            }
            if ((this.testCount > ((int)0)))
            {
                this.testCount = (this.testCount - ((int)1));
            }
            else
            {
                if ((this.testCount == ((int)0)))
                {
                    this.testCount = ((int)200);
                    this.setTempPosition();
                    this.addFruit();
                }
            }
        }
        else
        {
            this.rotateCamera();
        }
    }
    
    public virtual void addFruit()
    {
        float innerDistance = (float)9.5;
        if ((((int)this.fruitArray.length) < this.maxFruit))
        {
            int fruitIndex = UnityEngine.Random.Range(((int)0), ((int)7));
            float fruitPosX = UnityEngine.Random.Range(-innerDistance, innerDistance);
            fruitPosX = UnityEngine.Mathf.Ceil((fruitPosX * ((int)2))) / ((int)2);
            float fruitPosY = UnityEngine.Random.Range(-innerDistance, innerDistance);
            fruitPosY = UnityEngine.Mathf.Ceil((fruitPosY * ((int)2))) / ((int)2);
            float fruitPosZ = UnityEngine.Random.Range(-innerDistance, innerDistance);
            fruitPosZ = UnityEngine.Mathf.Ceil((fruitPosZ * ((int)2))) / ((int)2);
            UnityEngine.GameObject Fruit = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.Fruits[fruitIndex], new UnityEngine.Vector3(fruitPosX, fruitPosY, fruitPosZ), UnityEngine.Quaternion.identity);
            Fruit.tag = "Fruit";
            int randomX = UnityEngine.Random.Range(((int)0), ((int)360));
            UnityEngine.Vector3 fruitAngles = Fruit.transform.eulerAngles;
            fruitAngles.x = randomX;
            Fruit.transform.eulerAngles = fruitAngles;
            int randomY = UnityEngine.Random.Range(((int)0), ((int)360));
            fruitAngles = Fruit.transform.eulerAngles;
            fruitAngles.y = randomY;
            Fruit.transform.eulerAngles = fruitAngles;
            int randomZ = UnityEngine.Random.Range(((int)0), ((int)360));
            fruitAngles = Fruit.transform.eulerAngles;
            fruitAngles.z = randomZ;
            Fruit.transform.eulerAngles = fruitAngles;
            UnityEngine.MeshCollider fruitCollider = (UnityEngine.MeshCollider)Fruit.AddComponent("MeshCollider");
            fruitCollider.isTrigger = ((bool)true);
            UnityEngine.Rigidbody fruitPhysics = (UnityEngine.Rigidbody)Fruit.AddComponent("Rigidbody");
            fruitPhysics.isKinematic = ((bool)true);
            fruitPhysics.useGravity = ((bool)false);
            Fruit.AddComponent(typeof(fruit));
            fruit fruitScript = (fruit)Fruit.GetComponent<fruit>();
            fruitScript.score = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(this.scoreArray[fruitIndex]);
            this.fruitArray.push(Fruit);
        }
    }
    
    public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider collision)
    {
        if ((((string)collision.gameObject.tag) == ((string)"Fruit")))
        {
            this.audio.PlayOneShot(this.fruitEatSound, (this.hSliderValue / ((int)10)));
            UnityEngine.Object.Destroy((UnityEngine.Object)collision.gameObject);
            UnityEngine.GameObject newChain = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.SnakeBody, this.tempPosition, UnityEngine.Quaternion.identity);
            this.bodyArray.push(newChain);
            if ((((float)this.snakeMove) <= ((float)this.maxSpeed)))
            {
                this.snakeMove = ((float)this.snakeMove + (((float)0.1f)));
            }
            if ((((string)this.lastFruit) == ((string)((UnityEngine.Object)collision.gameObject).name)))
            {
                this.lastFruitCount = (this.lastFruitCount + ((int)1));
            }
            else
            {
                this.lastFruitCount = ((int)0);
            }
            this.lastFruit = ((UnityEngine.Object)collision.gameObject).name;
            if ((this.lastFruitCount >= ((int)3)))
            {
                this.dragFruit = true;
                UnityEngine.Application.ExternalCall("kongregate.stats.submit", new System.Object[] {"Same Fruit", (System.Object)((int)1)});
            }
            fruit fruitScript = (fruit)collision.gameObject.GetComponent<fruit>();
            this.score = ((int)this.score + fruitScript.score);
            if ((this.score > this.highScore))
            {
                this.highScore = this.score;
                UnityEngine.PlayerPrefs.SetInt("highScore", this.highScore);
            }
            if ((fruitScript.score > ((int)0)))
            {
                this.scoreAddLabel.text = "+" + fruitScript.score;
                UnityEngine.Color labelColor = this.scoreAddLabel.color;
                labelColor.r = ((int)1);
                this.scoreAddLabel.color = labelColor;
                labelColor = this.scoreAddLabel.color;
                labelColor.g = ((float)0.78f);
                this.scoreAddLabel.color = labelColor;
                labelColor = this.scoreAddLabel.color;
                labelColor.b = ((int)0);
                this.scoreAddLabel.color = labelColor;
            }
            else
            {
                this.scoreAddLabel.text = string.Empty + fruitScript.score;
                UnityEngine.Color labelColor = this.scoreAddLabel.color;
                labelColor.r = ((int)1);
                this.scoreAddLabel.color = labelColor;
                labelColor = this.scoreAddLabel.color;
                labelColor.g = ((int)0);
                this.scoreAddLabel.color = labelColor;
                labelColor = this.scoreAddLabel.color;
                labelColor.b = ((int)0);
                this.scoreAddLabel.color = labelColor;
            }
            this.setTempPosition();
            this.addFruit();
        }
        else
        {
            if ((((string)collision.gameObject.tag) == ((string)"Snake Body")) || (((string)collision.gameObject.tag) == ((string)"Wall")))
            {
                this.dead = true;
                int bodyLength = this.bodyArray.length;
                int i = this.bodyArray.length;
                while ((i > ((int)0)))
                {
                    UnityEngine.GameObject body = (UnityEngine.GameObject)this.bodyArray[i - 1];
                    UnityEngine.Object.Destroy((UnityEngine.Object)body);
                    yield return (UnityEngine.WaitForSeconds)new UnityEngine.WaitForSeconds(((float)0.1f));
                    i--;
                }
                UnityEngine.Application.ExternalCall("kongregate.stats.submit", new System.Object[] {"Leaderboard", (System.Object)this.highScore});
                UnityEngine.Application.ExternalCall("kongregate.stats.submit", new System.Object[] {"Body Length", (System.Object)bodyLength});
            }
        }
    }
    
    public virtual void setTempPosition()
    {
        UnityEngine.Vector3 newPosition = new UnityEngine.Vector3();
        if ((((int)this.bodyArray.length) > ((int)0)))
        {
            UnityEngine.GameObject lastForm = (UnityEngine.GameObject)this.bodyArray[this.bodyArray.length - 1];
            newPosition = lastForm.transform.position;
        }
        else
        {
            newPosition = this.transform.position;
        }
        this.tempPosition = newPosition;
    }
    
    public virtual void checkFruitAlignment()
    {
        UnityEngine.GameObject fruit = (UnityEngine.GameObject)null;
        int i = ((int)0);
        for (; (i < this.fruitArray.length); i++)
        {
            fruit = (UnityEngine.GameObject)this.fruitArray[i];
            if (!(bool)fruit)
            {
                this.fruitArray.splice(i, ((int)1));
            }
        }
    }
    
    public virtual void checkWalls()
    {
        int i = ((int)0);
        for (; (i < UnityScript.Lang.Extensions.get_length((System.Array)this.walls)); i++)
        {
            UnityEngine.GameObject wall = this.walls[i];
            UnityEngine.Color wallColor = wall.renderer.material.color;
            wallColor.a = ((float)0);
            wall.renderer.material.color = wallColor;
        }
        {
            float j = ((float)1);
            for (; (j <= ((float)5)); j += ((int)1))
            {
                UnityEngine.Collider[] hits = UnityEngine.Physics.OverlapSphere(this.transform.position, (float)(this.wallDistance / j));
                i = ((int)0);
                for (; (i < ((System.Array)hits).Length); i++)
                {
                    if ((((string)hits[i].gameObject.tag) == ((string)"Wall")))
                    {
                        UnityEngine.Color hitColor = hits[i].renderer.material.color;
                        hitColor.a = ((float)((float)0.1f * j));
                        hits[i].renderer.material.color = hitColor;
                    }
                }
            }
        }
    }
    
    public virtual System.Collections.IEnumerator dragFruitToSnake()
    {
        while (true)
        {
            int count = ((int)0);
            {
                int i = ((int)0);
                for (; (i < this.fruitArray.length); i++)
                {
                    UnityEngine.GameObject selectedFruit = (UnityEngine.GameObject)this.fruitArray[i];
                    if ((bool)selectedFruit)
                    {
                        if ((((string)((UnityEngine.Object)selectedFruit).name) == ((string)this.lastFruit)))
                        {
                            selectedFruit.rigidbody.isKinematic = ((bool)false);
                            yield return (UnityEngine.Coroutine)StartCoroutine_Auto(this.MoveObject(selectedFruit, ((float)2f)));
                            count = (count + ((int)1));
                        }
                        else
                        {
                            selectedFruit.rigidbody.isKinematic = ((bool)true);
                        }
                    }
                }
            }
            if ((count == ((int)0)))
            {
                this.lastFruitCount = ((int)0);
                this.lastFruit = string.Empty;
                this.dragFruit = false;
                this.draggingFruit = false;
                break;
            }
        }
    }
    
    public virtual System.Collections.IEnumerator MoveObject(UnityEngine.GameObject selectedFruit, float time)
    {
        UnityEngine.Vector3 magnetField = this.transform.position - selectedFruit.transform.position;
        selectedFruit.rigidbody.AddForce(magnetField * time);
        yield return (UnityEngine.Object)null;
    }
    
    public virtual void Awake()
    {
        this.startTime = UnityEngine.Time.time;
    }
    
    public virtual void OnGUI()
    {
        this.scoreLabel.text = "Score: " + this.score;
        this.highScoreLabel.text = "High: " + this.highScore;
        if (Boo.Lang.Runtime.RuntimeServices.ToBool(this.shouldStop))
        {
            if ((!Boo.Lang.Runtime.RuntimeServices.ToBool(this.started)))
            {
                if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)((UnityEngine.Screen.width / ((int)2)) - ((int)50)), (float)(UnityEngine.Screen.height / ((int)2)), (float)((int)100), (float)((int)30)), "Start", this.buttonStyle))
                {
                    this.gameTitle.GetComponent<UnityEngine.TextMesh>().text = string.Empty;
                    this.shouldStop = false;
                    this.started = true;
                }
            }
            else
            {
                if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(UnityEngine.Screen.width - ((int)110)), (float)((int)10), (float)((int)100), (float)((int)35)), "Play", this.buttonStyle))
                {
                    this.shouldStop = false;
                    this.audio.PlayOneShot(this.fruitEatSound, (this.hSliderValue / ((int)10)));
                }
            }
        }
        if (Boo.Lang.Runtime.RuntimeServices.ToBool(this.dead))
        {
            UnityEngine.GUI.Box(new UnityEngine.Rect((float)((UnityEngine.Screen.width / ((int)2)) - ((int)150)), (float)((UnityEngine.Screen.height / ((int)2)) + ((int)45)), (float)((int)300), (float)((int)120)), "Results: \n\r You scored " + this.score + " points \n\r in " + (this.time / ((int)50)) + " seconds. \n\r High Score: " + this.highScore, this.buttonStyle);
            if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)((UnityEngine.Screen.width / ((int)2)) - ((int)50)), (float)(UnityEngine.Screen.height / ((int)2)), (float)((int)100), (float)((int)30)), "Reset", this.buttonStyle))
            {
                UnityEngine.Object.Destroy((UnityEngine.Object)this.gameObject);
                UnityEngine.Application.LoadLevel(((int)0));
            }
            this.gameTitle.GetComponent<UnityEngine.TextMesh>().text = "3D Snake!";
        }
        if ((Boo.Lang.Runtime.RuntimeServices.ToBool(this.started) && (!Boo.Lang.Runtime.RuntimeServices.ToBool(this.shouldStop))))
        {
            if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(UnityEngine.Screen.width - ((int)110)), (float)((int)10), (float)((int)100), (float)((int)35)), "Pause", this.buttonStyle))
            {
                this.shouldStop = true;
                this.audio.PlayOneShot(this.fruitEatSound, (this.hSliderValue / ((int)10)));
            }
        }
        {
            if (Boo.Lang.Runtime.RuntimeServices.ToBool(this.showSound))
            {
                this.hSliderValue = UnityEngine.GUI.VerticalSlider(new UnityEngine.Rect((float)(UnityEngine.Screen.width - ((int)65)), (float)(UnityEngine.Screen.height - ((int)120)), (float)((int)10), (float)((int)70)), this.hSliderValue, 10, (float)0);
                this.soundPanel.renderer.enabled = ((bool)true);
            }
            else
            {
                this.soundPanel.renderer.enabled = ((bool)false);
            }
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(UnityEngine.Screen.width - ((int)110)), (float)(UnityEngine.Screen.height - ((int)40)), (float)((int)100), (float)((int)30)), "Sound", this.buttonStyle))
        {
            this.showSound = !Boo.Lang.Runtime.RuntimeServices.ToBool(this.showSound);
        }
    }
    
    public virtual void moveSnake()
    {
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
                        this.z = ((int)-1);
                        this.snakeDirection = "NEGZ";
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
        this.transform.Translate((this.x * UnityEngine.Time.deltaTime * this.snakeMove), (this.y * UnityEngine.Time.deltaTime * this.snakeMove), (this.z * UnityEngine.Time.deltaTime * this.snakeMove));
        this.headPosition = this.transform.position;
    }
    
    public virtual void rotateCamera()
    {
        int i = ((int)0);
        for (; (i < UnityScript.Lang.Extensions.get_length((System.Array)this.wallBlocks)); i++)
        {
            UnityEngine.GameObject currentWall = this.wallBlocks[i];
            if ((((string)currentWall.tag) == ("Wall" + this.goToSide)))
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
            if ((this.goToSide == ((int)1)))
            {
                this.CenterSphere.transform.Rotate(-UnityEngine.Vector3.up);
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

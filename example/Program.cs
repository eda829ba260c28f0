// The start: does the Unity engine's part (see README.md).
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// LoadScene sets these only for a scene other than 0; car stays null in scene 0, which the
    /// wait loop and the printed line both check.
    /// </summary>
    static GameObject car, camera, panel;
    static Image fuel;
    static TextMeshProUGUI coins;
    static SurfaceEffector2D road;
    static Rigidbody2D tyre;

    /// <summary>
    /// Reads one command per input line until input ends and prints one state line after each:
    /// "wait N" runs N frames, a single word goes as a message to every object, and "Message Tag"
    /// sends that message with a new tagged object.
    /// </summary>
    public static void Main()
    {
        LoadScene(0);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            var words = line.Split(' ', 2);
            if (words[0] == "wait")
            {
                for (int frame = 0; frame < int.Parse(words[1]); frame++)
                {
                    Send("FixedUpdate");
                    // The car moves by road speed times the fixed step, so at the starting speed 2
                    // one frame adds 2 × 0.02 = 0.04.
                    car?.transform.position.x += road.speed * Time.fixedDeltaTime;
                    Send("Update");
                }
            }
            else if (words.Length == 1)
            {
                Send(words[0]);
            }
            else
            {
                // words[1] holds all the text after the first space, so "OnTriggerEnter2D Coin 5"
                // gives the tag "Coin 5".
                var other = new GameObject { tag = words[1] };
                Send(words[0], words[0] == "OnTriggerEnter2D" ? new Collider2D { gameObject = other } : new Collision2D { gameObject = other });
            }
            // A requested load runs only after the whole command, so every script finishes the
            // current message first.
            if (SceneManager.sceneToLoad >= 0)
            {
                LoadScene(SceneManager.sceneToLoad);
            }
            Console.WriteLine(car == null ? "menu" : $"fuel {fuel.fillAmount} coins {coins.text} over {panel.activeSelf} speed {road.speed} spin {tyre.angularVelocity} car {car.transform.position.x} camera {camera.transform.position.x}");
        }
    }

    static void LoadScene(int index)
    {
        // Reset first so the check after the next command does not load the scene again.
        SceneManager.sceneToLoad = -1;
        GameObject.scene.Clear();
        car = null;
        if (index == 0)
        {
            Add<Ui>(new GameObject());
        }
        else
        {
            car = new GameObject();
            Add<Obstacle>(car, "FuleImages", fuel = new Image { fillAmount = 1 }, "CoinTxt", coins = new TextMeshProUGUI(), "OverPanel", panel = new GameObject());
            panel.SetActive(false);
            Add<PlayerController>(car, "FontTire", tyre = new Rigidbody2D(), "BackTire", new Rigidbody2D(), "speed", 300f);
            Add<GameManager>(new GameObject(), "effector", road = new SurfaceEffector2D { speed = 2 }, "Speed", 50f);
            Add<CameraFollow>(camera = new GameObject(), "Car", car);
            Add<TouchHead>(new GameObject());
        }
        Send("Awake");
        Send("Start");
    }

    // Adds a script and sets its [SerializeField] fields, as the scene does.
    static void Add<T>(GameObject obj, params object[] fields) where T : MonoBehaviour, new()
    {
        var script = obj.AddComponent<T>();
        for (int i = 0; i < fields.Length; i += 2)
        {
            // fields holds name and value pairs; each name must be a non-public instance field of
            // T, or GetField returns null and SetValue throws.
            typeof(T).GetField((string)fields[i], BindingFlags.NonPublic | BindingFlags.Instance).SetValue(script, fields[i + 1]);
        }
    }

    static void Send(string message, object value = null)
    {
        // A copy is walked so scripts may add or destroy objects while the message is being sent.
        foreach (var obj in GameObject.scene.ToArray())
        {
            obj.SendMessage(message, value);
        }
    }
}

/*
 * Tracks fuel and coins for the car: the fuel image's fill drains each frame and the game-over
 * panel appears once it reaches zero, while trigger contacts refill fuel, add coin values by tag
 * and save them to PlayerPrefs, or reset the effector and reload scene 0.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Obstacle : MonoBehaviour
{
    [SerializeField] private Image FuleImages;
    [SerializeField] private TextMeshProUGUI CoinTxt;
    [SerializeField] private GameObject OverPanel;

    private int Coin;
    private void Start()
    {

        // Restores the saved total, 0 if none was stored.
        Coin = PlayerPrefs.GetInt("Coin", 0);
        CoinTxt.text = Coin.ToString();


    }
    void Update()
    {
        if (FuleImages.fillAmount > 0)
        {
            // At 0.05 per second a full tank of 1 empties in about 20 seconds.
            FuleImages.fillAmount -= Time.deltaTime * 0.05f;
        }

        // Image clamps fill to 0..1, so the drain ends exactly at 0 and this test matches.
        if (FuleImages.fillAmount == 0)
        {
            OverPanel.SetActive(true);
        }

    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("Fule"))
        {
            FuleImages.fillAmount = 1f;
            //Destroy
            Destroy(collision.gameObject);
        }
        if (collision.gameObject.tag == "Coin 5")
        {
            Coin += 5;
            CoinTxt.text = Coin.ToString();
            // Saved on each pickup, so the total outlives the scene reloads below.
            PlayerPrefs.SetInt("Coin", Coin);
            //Destroy
            Destroy(collision.gameObject);
        }

        if (collision.gameObject.tag == "Coin 25")
        {
            Coin += 25;
            CoinTxt.text = Coin.ToString();
            PlayerPrefs.SetInt("Coin", Coin);
            //Destroy
            Destroy(collision.gameObject);
        }

        if (collision.gameObject.tag == "Coin 100")
        {
            Coin += 100;
            CoinTxt.text = Coin.ToString();
            PlayerPrefs.SetInt("Coin", Coin);
            //Destroy
            Destroy(collision.gameObject);
        }
        if (collision.gameObject.tag == "Coin 500")
        {
            Coin += 500;
            CoinTxt.text = Coin.ToString();
            PlayerPrefs.SetInt("Coin", Coin);
            //Destroy
            Destroy(collision.gameObject);
        }

        if (collision.gameObject.CompareTag("Stik"))
        {
            GameManager.instance.DefaultCarSpeed();
            SceneManager.LoadScene(0);


        }
    }
    public void GameOver()
    {
        SceneManager.LoadScene(0);

    }
}

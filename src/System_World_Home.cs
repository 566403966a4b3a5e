/*
 * Builds the home scene from saved progress. Awake spawns the Base prefab at the origin. Start
 * reads three PlayerPrefs clear flags and switches scene objects on or off. A trigger sends the
 * player to the Title scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class System_World_Home : MonoBehaviour
{
    // 時計台
    public GameObject Clock;
    //ゲート
    public GameObject Gate;
    public GameObject LastGate;

    // 噴水
    public GameObject NullFountain;
    public GameObject WaterFountain;

    // 柱、ライト
    public GameObject GodLight;

    // キューブ
    public GameObject Cube1;
    public GameObject Cube2;
    public GameObject Cube3;

    // ベース
    public GameObject Base;

    private void Awake()
    {
        // The base is spawned in Awake, ahead of this object's Start.
        Instantiate(Base, new Vector3(0, 0, 0), Quaternion.identity);
    }

    private void Start()
    {
        // GetInt returns 0 for a missing key, so a world with no saved flag counts as not cleared;
        // only exactly 1 counts.
        if (PlayerPrefs.GetInt("Clear_World_01") == 1)
        {
            Cube1.SetActive(true);
            Clock.SetActive(true);
        }
        else
        {
            Cube1.SetActive(false);
            Clock.SetActive(false);
        }

        if (PlayerPrefs.GetInt("Clear_World_02") == 1)
        {
            Cube2.SetActive(true);
        }
        else
        {
            Cube2.SetActive(false);
        }

        // The world 3 flag alone decides the gate, fountain and light. Each branch sets all of
        // them, so their starting states in the scene never carry over.
        if (PlayerPrefs.GetInt("Clear_World_03") == 1)
        {
            Cube3.SetActive(true);
            Gate.SetActive(false);
            LastGate.SetActive(true);
            NullFountain.SetActive(false);
            WaterFountain.SetActive(true);
            GodLight.SetActive(true);
        }
        else
        {
            Cube3.SetActive(false);
            Gate.SetActive(true);
            LastGate.SetActive(false);
            NullFountain.SetActive(true);
            WaterFountain.SetActive(false);
            GodLight.SetActive(false);
        }
    }

    // 入ったらシーンを切り替える
    private void OnTriggerEnter(Collider other)
    {
        // Colliders with any other tag are ignored.
        if (other.gameObject.tag == "Player")
        {
            SceneManager.LoadScene("Title");
        }
    }
}

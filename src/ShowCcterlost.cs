/*
 * Flags per instance whether Unity has run Start, which it calls after Awake and OnEnable.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ShowCcterlost : MonoBehaviour
{
    private bool intshow;
    void Awake()
    {
        intshow = false;
    }
    void Start()
    {
        // Stays false if the component is never enabled.
        intshow = true;
    }

    void OnEnable()
    {

    }

    void OnDisable()
    {

    }
}

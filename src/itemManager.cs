using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the items that the player has got.
/// </summary>
public class itemManager : MonoBehaviour {
    public static itemManager Instance;
    public List<int> items = new List<int>();

    void Awake () {
        Instance = this;
    }

    public void getItem(int id) {
        items.Add(id);
    }
}

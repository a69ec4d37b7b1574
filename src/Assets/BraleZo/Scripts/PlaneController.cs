using UnityEngine;

public class PlaneController : MonoBehaviour
{
    public GameObject Jug;
    private int i;
    private int jugCount = 9;
    private int distJug = -5;
    // Start is called before the first frame update
    void Start()
    {
        // Spawns jugCount jugs 25 apart along x: with 9, at -5, 20, 45 up to 195.
        for(i =1; i <= jugCount; i++)
        {
            Instantiate(Jug, new Vector3(distJug, 0, 0), Quaternion.identity);
            distJug += 25;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

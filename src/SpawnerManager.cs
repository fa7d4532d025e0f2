/*
 * Spawns enemies into four lanes on a timer. Starting two seconds after Start, SpawnTheEnemies
 * runs every second while the game is on and the player is alive, rolls one lane, and if that
 * lane's flag is clear calls ActualSpawn and sets the flag. ActualSpawn activates one of the first
 * two objects in that lane's holder array, storing it in enemySpawn01 or enemySpawn02 depending on
 * numberAlive.
 */
using UnityEngine;

public class SpawnerManager : MonoBehaviour
{

    /// <summary>
    /// Assigned in Awake so other scripts can reach the spawner; if several exist, the last one to
    /// wake wins.
    /// </summary>
    public static SpawnerManager instance;

    /// <summary>
    /// Lane occupancy flags: set after a spawn, and while true that lane is skipped.
    /// </summary>
    public bool lane01;
    public bool lane02;
    public bool lane03;
    public bool lane04;

    /// <summary>
    /// Each holder is indexed only with 0 or 1, so each needs at least two elements.
    /// </summary>
    public GameObject[] enemHolder1;
    public GameObject[] enemHolder2;
    public GameObject[] enemHolder3;
    public GameObject[] enemHolder4;
    public GameObject enemySpawn01;
    public GameObject enemySpawn02;
    /// <summary>
    /// Picks the slot in ActualSpawn: 0 fills enemySpawn01, 1 fills enemySpawn02, and any other
    /// value activates nothing. This class never changes it.
    /// </summary>
    public int numberAlive;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        // The method is called by its name string, so renaming SpawnTheEnemies silently stops
        // spawning.
        InvokeRepeating("SpawnTheEnemies", 2f, 1f);
    }

    public void SpawnTheEnemies()
    {
        if (!GameManager.dead && GameManager.gameOn)
        {
            // The integer overload excludes the maximum, so rand is 1 to 4.
            int rand = Random.Range(1, 5);

            // Only the rolled lane is tried. For example, rand 2 with lane02 already true falls
            // through every branch, and the tick spawns nothing.
            if (rand == 1 && !lane01)
            {
                ActualSpawn(1);
                // The flag is set even when ActualSpawn activated nothing because numberAlive was
                // above 1.
                lane01 = true;
            }
            else
            {
                if (rand == 2 && !lane02)
                {
                    ActualSpawn(2);
                    lane02 = true;
                }
                else
                {
                    if (rand == 3 && !lane03)
                    {
                        ActualSpawn(3);
                        lane03 = true;
                    }
                    else
                    {
                        if (rand == 4 && !lane04)
                        {
                            ActualSpawn(4);
                            lane04 = true;
                        }
                    }
                }
            }
        }
    }

    public void ActualSpawn(int lane)
    {
        if (lane == 1)
        {
            if (numberAlive == 0)
            {
                // The roll is 0 or 1, choosing between the first two objects in the holder.
                int randCloths = Random.Range(0, 2);
                enemySpawn01 = enemHolder1[randCloths];
                enemySpawn01.SetActive(true);
            }
            else
            {
                if (numberAlive == 1)
                {
                    int randCloths = Random.Range(0, 2);
                    enemySpawn02 = enemHolder1[randCloths];
                    enemySpawn02.SetActive(true);
                }
            }
        }

        if (lane == 2)
        {
            if (numberAlive == 0)
            {
                int randCloths = Random.Range(0, 2);
                enemySpawn01 = enemHolder2[randCloths];
                enemySpawn01.SetActive(true);
            }
            else
            {
                if (numberAlive == 1)
                {
                    int randCloths = Random.Range(0, 2);
                    enemySpawn02 = enemHolder2[randCloths];
                    enemySpawn02.SetActive(true);
                }
            }
        }

        if (lane == 3)
        {
            if (numberAlive == 0)
            {
                int randCloths = Random.Range(0, 2);
                enemySpawn01 = enemHolder3[randCloths];
                enemySpawn01.SetActive(true);
            }
            else
            {
                if (numberAlive == 1)
                {
                    int randCloths = Random.Range(0, 2);
                    enemySpawn02 = enemHolder3[randCloths];
                    enemySpawn02.SetActive(true);
                }
            }
        }

        if (lane == 4)
        {
            if (numberAlive == 0)
            {
                int randCloths = Random.Range(0, 2);
                enemySpawn01 = enemHolder4[randCloths];
                enemySpawn01.SetActive(true);
            }
            else
            {
                if (numberAlive == 1)
                {
                    int randCloths = Random.Range(0, 2);
                    enemySpawn02 = enemHolder4[randCloths];
                    enemySpawn02.SetActive(true);
                }
            }
        }
    }
}

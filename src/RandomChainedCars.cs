/*
 * On start, deactivates every car in the array and then activates one chosen at random.
 */
using System;
using UnityEngine;

public class RandomChainedCars : MonoBehaviour
{
    public GameObject[] allCars;
    int randomCar;

    void Start()
    {
        EnableRandomCar();
    }

    void EnableRandomCar()
    {
        for (int i = 0; i < allCars.Length; i++)
        {
            allCars[i].SetActive(false);
        }
        // Integer Range excludes its upper bound, so the index stays within 0 to Length-1.
        randomCar = UnityEngine.Random.Range(0, allCars.Length);
        allCars[randomCar].SetActive(true);
    }
}

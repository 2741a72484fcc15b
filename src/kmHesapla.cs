/*
 * Tracks how far this object has moved from its starting point and shows that distance as text
 * every frame. Two random distance thresholds each trigger one coroutine run. Each run spawns a
 * prefab beside the camera, plays the clip, pushes the prefab left, pushes it right three seconds
 * later, and destroys it after three more seconds. Reaching 150 units loads scene index 4.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;

public class kmHesapla : MonoBehaviour
{
    public AudioSource aso;
    public AudioClip music;
    public GameObject parmakPrefab;
    public Vector3 spawnPosition;
    public float power;
    public TMP_Text distanceText;

    private Vector3 startPosition;
    private float traveledDistance;
    bool islemYapildi = false;
    bool islemYapildi1 = false;
    GameObject spawnedParmak;
    public Camera kameraM;
    private float mind;
    private float maxd;
    
    void Start()
    {
        
        startPosition = transform.position;
        // Both arguments are ints, so the integer Random.Range is used and its upper bound is
        // excluded: mind is 30 to 59 and maxd is 80 to 119.
        mind = Random.Range(30,60);
        
        Debug.Log(mind);
        maxd = Random.Range(80, 120);
        
        Debug.Log(maxd);
        }

    // Update is called once per frame
    void Update()
    {
        // This is the straight-line offset, not the path walked, so moving back lowers it.
        traveledDistance = Vector3.Distance(startPosition, transform.position);

        if (distanceText != null)
        {
            distanceText.text = $"{traveledDistance:F2}";
        }

        // The flags ensure that each threshold starts the coroutine only once.
        if (traveledDistance >= mind && !islemYapildi)
        { islemYapildi = true;
          StartCoroutine(ParmakGeldi());
        }
        if (traveledDistance >= maxd && !islemYapildi1)
        { islemYapildi1 = true;
          StartCoroutine(ParmakGeldi());
        }
        if (traveledDistance >= 150)
        {
            SceneManager.LoadScene(4);
        }
    }
    IEnumerator ParmakGeldi()
    {
        // Converting the Vector2 gives z = 0, so spawnPosition.z is ignored.
        Vector3 konum = new Vector2(kameraM.transform.position.x + spawnPosition.x, kameraM.transform.position.y + spawnPosition.y);
        PlaySound();
        GameObject spawnedParmak = Instantiate(parmakPrefab, konum, Quaternion.identity);
        Rigidbody2D parmakRB = spawnedParmak.GetComponent<Rigidbody2D>();
        
        parmakRB.AddForce(Vector2.left * power,ForceMode2D.Impulse);
        
        yield return new WaitForSeconds(3.0f);
        PlaySound();

        // Ten times the leftward push, so the prefab reverses and flies right.
        parmakRB.AddForce(Vector2.right * power * 10, ForceMode2D.Impulse);
        
        yield return new WaitForSeconds(3.0f);
        Destroy(spawnedParmak);

    }
     public void PlaySound()
    {
        if (music != null)
        {
            aso.clip = music;
            aso.Play();

        }
    }
    

}

/*
 * Moves four corner markers each frame from the vertical input axis and quits when Q is held.
 * Start places them on the corners of a 2x2 square around the parent origin. Each nonzero axis
 * value pushes all four outward (positive) or inward (negative) by the same amount and changes
 * their scale with it. The top-right marker's x position alone decides whether a move is allowed
 * and when the layout resets.
 */
using UnityEngine;

// Up/Down arrow keys (vertical axis) zoom the four markers in/out
// Q key quits the application

public class GameManager : MonoBehaviour
{
    /// <summary>
    /// All four must be assigned, since Start and Update use them directly.
    /// </summary>
    public GameObject mTLMarker;
    public GameObject mTRMarker;
    public GameObject mBLMarker;
    public GameObject mBRMarker;

    /// <summary>
    /// Upper limit on the top-right marker's x for zooming out.
    /// </summary>
    const float kWorldWidthBound = 50;

    private void Awake()
    {
    }
    private void Start()
    {
        //  initialize the marker positions and scales
        InitMarkers();
    }

    private void Update()
    {
        if (Input.GetAxis("Vertical") != 0)
            PlaceMarkersAtDelta(Input.GetAxis("Vertical"));

        if (Input.GetKey(KeyCode.Q))
        {
            Debug.Log("Q-key pressed: Quiting Application");
            Application.Quit();
        }
    }

    private void PlaceMarkersAtDelta(float delta)
    {
        // The bound is checked before moving, so x can end a little past 50. For example, x=49.8
        // and delta=0.5 gives 50.3.
        if ((delta > 0 && mTRMarker.transform.localPosition.x < kWorldWidthBound)
            || (delta < 0 && mTRMarker.transform.localPosition.x > 1))
        {
            mTLMarker.transform.localPosition += new Vector3(-delta, delta, 0.0f);
            mTRMarker.transform.localPosition += new Vector3(delta, delta, 0.0f);
            mBLMarker.transform.localPosition += new Vector3(-delta, -delta, 0.0f);
            mBRMarker.transform.localPosition += new Vector3(delta, -delta, 0.0f);

            // Scale changes by a tenth of the position step. Delta 0.5 from the start gives
            // position (1.5,1.5) and scale 1.05.
            float deltaScale = delta * 0.1f;
            Vector3 deltaScaleVec3 = new Vector3(deltaScale, deltaScale, 0.0f);

            mTLMarker.transform.localScale += deltaScaleVec3;
            mTRMarker.transform.localScale += deltaScaleVec3;
            mBLMarker.transform.localScale += deltaScaleVec3;
            mBRMarker.transform.localScale += deltaScaleVec3;

            // An inward step can undershoot, for example x=1.2 with delta -0.5 gives 0.7. This
            // snaps the markers back to the starting layout.
            if (mTRMarker.transform.localPosition.x < 1)
            {
                InitMarkers();
            }
        }

    }

    private void InitMarkers()
    {
        mTLMarker.transform.localPosition = new Vector3(-1, 1, 0.0f);
        mTRMarker.transform.localPosition = new Vector3(1, 1, 0.0f);
        mBLMarker.transform.localPosition = new Vector3(-1, -1, 0.0f);
        mBRMarker.transform.localPosition = new Vector3(1, -1, 0.0f);

        mTLMarker.transform.localScale = Vector3.one;
        mTRMarker.transform.localScale = Vector3.one;
        mBLMarker.transform.localScale = Vector3.one;
        mBRMarker.transform.localScale = Vector3.one;
    }
}

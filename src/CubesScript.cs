/*
 * Rewrites the UV coordinates of this object's shared mesh once, at Start, so that each of its six
 * faces gets its own unit cell along U, from 0–1 up to 5–6, with V running 0–1.
 */
using UnityEngine;

public class CubesScript : MonoBehaviour
{

    public Vector3 _thisCubeLocation = new Vector3(-1, -1, -1);
    private void _setTexture()
    {
        //Get the mesh
        Mesh mesh = this.transform.GetComponent<MeshFilter>().sharedMesh;
        // Because sharedMesh is edited, every object sharing this mesh gets the new UVs. The array
        // must hold at least 24 entries, as Unity's default cube does, or the indexing below
        // throws.
        var v = mesh.uv;


        v[2] = new Vector2(0.0f, 1.0f);
        v[3] = new Vector2(1.0f, 1.0f);
        v[0] = new Vector2(0.0f, 0.0f);
        v[1] = new Vector2(1.0f, 0.0f);

        // Each group of four vertex indices is one face. For example, 6, 7, 10 and 11 span U from
        // 1 to 2.
        v[6] = new Vector2(2.0f, 0.0f);
        v[7] = new Vector2(1.0f, 0.0f);
        v[10] = new Vector2(2.0f, 1.0f);
        v[11] = new Vector2(1.0f, 1.0f);
        v[19] = new Vector2(2.0f, 1.0f);
        v[17] = new Vector2(3.0f, 1.0f);
        v[16] = new Vector2(2.0f, 0.0f);
        v[18] = new Vector2(3.0f, 0.0f);

        v[23] = new Vector2(3.0f, 1.0f);
        v[21] = new Vector2(4.0f, 1.0f);
        v[20] = new Vector2(3.0f, 0.0f);
        v[22] = new Vector2(4.0f, 0.0f);

        v[4] = new Vector2(4.0f, 1.0f);
        v[5] = new Vector2(5.0f, 1.0f);
        v[8] = new Vector2(4.0f, 0.0f);
        v[9] = new Vector2(5.0f, 0.0f);

        v[15] = new Vector2(5.0f, 1.0f);
        v[13] = new Vector2(6.0f, 1.0f);
        v[12] = new Vector2(5.0f, 0.0f);
        v[14] = new Vector2(6.0f, 0.0f);

        // mesh.uv returns a copy, so the edited array has to be assigned back to take effect.
        mesh.uv = v;
    }
    // Use this for initialization
    public void Start()
    {
        _setTexture();
    }
}

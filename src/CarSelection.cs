/*
 * Sets the shared car material's main texture once at startup from StaticClass.characterIndex,
 * mapping values 1, 2 and 3 to cartexture entries 0, 1 and 2.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarSelection : MonoBehaviour {

    public Material carMaterial;
    public Texture[] cartexture;

    // Use this for initialization
    void Start () {

        // Any other index leaves the material's current texture unchanged.
        if (StaticClass.characterIndex == 1)
        {
            carMaterial.mainTexture = cartexture[0];
        }
        else if (StaticClass.characterIndex == 2)
        {
            carMaterial.mainTexture = cartexture[1];
        }
        else if (StaticClass.characterIndex == 3)
        {
            carMaterial.mainTexture = cartexture[2];
        }
    }
	
	// Update is called once per frame
	void Update () {
		
	}
}

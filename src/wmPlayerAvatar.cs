/*
 * Each frame sets the z of all five frames in the four facing arrays to a depth chosen by the
 * playerDepth key in PlayerPrefs: -0.41 for 1 and -0.61 for 2.
 */
using UnityEngine;

public class wmPlayerAvatar : MonoBehaviour {

	public GUITexture[] up;
	public GUITexture[] dn;
	public GUITexture[] lf;
	public GUITexture[] rg;
	
	//FOR LOOP
	public void Start (){
	}
	
	//FUNCTIONS
	//update position value
	public void Update () {	
		// Any other playerDepth value leaves z as it was. Each array must hold at least five
		// textures or the loop throws.
		if(PlayerPrefs.GetInt("playerDepth") == 1){
		for(int n=0;n<5;n++){
			Vector3 pPosition1 = up[n].transform.position;
			pPosition1.z = -0.41f;
			up[n].transform.position =  pPosition1;
			
			Vector3 pPosition2 = dn[n].transform.position;
			pPosition2.z = -0.41f;
			dn[n].transform.position =  pPosition2;
			
			Vector3 pPosition3 = lf[n].transform.position;
			pPosition3.z = -0.41f;
			lf[n].transform.position =  pPosition3;
			
			Vector3 pPosition4 = rg[n].transform.position;
			pPosition4.z = -0.41f;
			rg[n].transform.position =  pPosition4;
		}}
		//inactive depth=============================================================
		if(PlayerPrefs.GetInt("playerDepth") == 2){
		for(int n=0;n<5;n++){
			Vector3 pPosition1 = up[n].transform.position;
			pPosition1.z = -0.61f;
			up[n].transform.position =  pPosition1;
			
			Vector3 pPosition2 = dn[n].transform.position;
			pPosition2.z = -0.61f;
			dn[n].transform.position =  pPosition2;
			
			Vector3 pPosition3 = lf[n].transform.position;
			pPosition3.z = -0.61f;
			lf[n].transform.position =  pPosition3;
			
			Vector3 pPosition4 = rg[n].transform.position;
			pPosition4.z = -0.61f;
			rg[n].transform.position =  pPosition4;
		}}

	}
}

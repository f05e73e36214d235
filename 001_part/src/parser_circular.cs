/*
 * Builds a text file of paste-ready branch snippets for the circulatory model. GIVEMEALL walks
 * every Transform under the scene object "Cirkulatory System" and turns each object name into an
 * identifier suffix. It then runs a one-line script through Evaluator.Eval that reads the Lang
 * member Cardiovascular_Two_<suffix> into the scope's just_local. Names with a non-empty value get
 * an else-if snippet in CardiovascularSystem_HELPER.txt, and the others get a diagnostic line.
 * This class supplies the evaluator's domain, imports and assemblies, and EvalScope carries the
 * loop variables the script can see.
 */
using UnityEngine;
using System.Collections;using System;using System.IO;
using UnityScript.Scripting;

[System.Serializable]
public class parser_circular : MonoBehaviour, IEvaluationDomainProvider
{
	
	
	
	public GameObject COM_;
	
	 private UnityScript.Lang.Array children;
	
	public string code;
	
	
	
	
	/// <summary>
	/// Number of objects whose Lang member was found and non-empty; GIVEMEALL resets it to zero at
	/// the start.
	/// </summary>
	public int USPEH_ZA_ONE;
	/// <summary>
	/// Number of Transforms visited, the root's own included; GIVEMEALL resets it to zero at the
	/// start.
	/// </summary>
	public int UKUPNO;
	private EvaluationDomain evaluationDomain;
	public parser_circular()
	{
		children = new UnityScript.Lang.Array();
		children = new UnityScript.Lang.Array();
	}
	
	public virtual void Start()
	{
		return;
	}
	
	public virtual void GIVEMEALL()
	{
		EvalScope scope = new EvalScope(this);
		USPEH_ZA_ONE = 0;
		UKUPNO = 0;
		COM_ = GameObject.Find("MultiLang");
		// Requires "Cirkulatory System" and "MultiLang" in the scene; GetComponentsInChildren also
		// returns the root's own Transform, so the root is tried too.
		scope.allChildren = GameObject.Find("Cirkulatory System").GetComponentsInChildren(typeof(Transform));
		
		// The relative path resolves against the process working directory, and an existing file
		// is overwritten.
		scope.sw = new StreamWriter("CardiovascularSystem_HELPER.txt");
		
		int parser_i = 0;
		Component[]  parser_1 = scope.allChildren;
		for(int parser_IN2=parser_1.Length;parser_i<parser_IN2;++parser_i)
		{
		UKUPNO++;
			scope.just_local = null;
			// parser_local_1 keeps the readable name for the generated CT comparison, while
			// parser_local becomes the identifier suffix.
			scope.parser_local = parser_1[parser_i].ToString();
			scope.parser_local_1 = parser_1[parser_i].ToString();
			scope.parser_local_1 = scope.parser_local_1.Replace(" (UnityEngine.Transform)",string.Empty);
			
			scope.parser_local = scope.parser_local.Replace(" (UnityEngine.Transform)",string.Empty);
			scope.parser_local = scope.parser_local.Replace(" ","_");
			scope.parser_local = scope.parser_local.Replace(",","_");
			scope.parser_local = scope.parser_local.Replace("_(UnityEngine.Transform)",string.Empty);
			scope.parser_local = scope.parser_local.Replace("[",string.Empty);
			scope.parser_local = scope.parser_local.Replace("]",string.Empty);
			scope.parser_local = scope.parser_local.Replace("(","_");
			scope.parser_local = scope.parser_local.Replace(")","_");
			scope.parser_local = scope.parser_local.Replace("-","_");
			scope.parser_local = scope.parser_local.Replace("._","_");
			
			// These steps must follow the space and comma replacements, which create the doubled
			// underscore. Example: "Vena Cava, L (UnityEngine.Transform)" loses its suffix,
			// becomes "Vena_Cava,_L" and then "Vena_Cava__L", and ends here as "Vena_Cava_L".
			scope.parser_local = scope.parser_local.Replace("__L","_L");
			scope.parser_local = scope.parser_local.Replace("__R","_R");
			
			scope.parser_local = scope.parser_local.Replace("&","_");
			scope.parser_local = scope.parser_local.Replace(".",string.Empty);
		   
		   
		code= " just_local = COM_.GetComponent(typeof(Lang)).Cardiovascular_Two_" + scope.parser_local +";";
		   
		  // A failing evaluation, such as one naming a member that Lang lacks, is caught for each
		  // object, so the loop goes on and an errorEXTRA line records the suffix.
		  try
		   {
			   Evaluator.Eval(scope,code);
			// A null result writes nothing for that object.
			if(scope.just_local != null)
			{
				if(scope.just_local != "")
				{
					USPEH_ZA_ONE++;
					// The snippets are plain text for pasting; nothing here compiles or checks
					// them.
					scope.sw.Write("else if (CT == \""+scope.parser_local_1+"\")"+"\n");
					scope.sw.Write("{");
					scope.sw.Write("MENU.GetComponent(typeof(SkinTest)).CURRENT_SELECTED_ELEMENT = COM_.GetComponent(typeof(Lang)).Cardiovascular_Two_"+scope.parser_local+";"+"\n");
					scope.sw.Write("MENU.GetComponent(typeof(SkinTest)).CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent(typeof(Lang)).Cardiovascular_Two_"+scope.parser_local+"_ABOUT;"+"\n");
					scope.sw.Write("//URL_ = NET_.GetComponent(typeof(public_extra_data_Cardiovascular)).EXTRA_DATA_URL_Cardiovascular_Two_"+scope.parser_local+".ToString();"+"\n");
					scope.sw.Write("//MENU.GetComponent(typeof(SkinTest)).CURRENT_SELECTED_ELEMENT_EXTRA_ABOUT = NET_.GetComponent(typeof(public_extra_data_Cardiovascular)).EXTRA_DATA_Cardiovascular_Two_"+scope.parser_local+".ToString();"+"\n");
					scope.sw.Write("if (URL_ !== \"\" && URL_ ) {EXTRA_IMAGE(URL_);}else {Debug.Log(\"No url data \");}"+"\n");
					scope.sw.Write("}"+"\n");
				}
				else
				{
					scope.sw.Write("is it empty ? "+"::::::::::parser_local: + "+scope.parser_local+" \n");
				}
			}
		}
		catch(System.Exception)
		{
			scope.sw.Write("errorEXTRA in >>>>>>"+scope.parser_local+"\n");
		}
		}
		// Closing flushes the buffered snippets to disk; until then the file may be incomplete.
		scope.sw.Close();
	}
	
	public virtual void Main()
	{
		return;
	}
	
	/// <summary>
	/// Creates one EvaluationDomain on the first request and reuses it for every later evaluation
	/// by this component.
	/// </summary>
	public virtual EvaluationDomain GetEvaluationDomain()
	{
		return evaluationDomain ?? (evaluationDomain = new EvaluationDomain());
	}
	
	public virtual string[] GetImports()
	{
		// Namespaces visible to the evaluated script.
		return new string[] { "System.IO", "System", "UnityEngine", "System.Collections" };
	}
	
	public virtual System.Reflection.Assembly[] GetAssemblyReferences()
	{
		return EvalAssemblyReferences.Value;
	}
	
	/// <summary>
	/// Evaluation context whose public fields are the variables the script can read and assign.
	/// </summary>
	[System.Serializable]
	public class EvalScope : EvaluationContext
	{
		public Component[] allChildren;
		public StreamWriter sw;
		/// <summary>
		/// Reset to null before each evaluation, so a value left from the previous object is never
		/// taken as a result.
		/// </summary>
		public string just_local;
		public string parser_local;
		public string parser_local_1;
		
		public EvalScope(IEvaluationDomainProvider container) : base(container)
		{
		}
		
		public EvalScope()
		{
		}
	}
}

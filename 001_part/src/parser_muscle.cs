/*
 * Writes lookup lines for the objects under the scene object "Neck" into
 * MuscularSystem_HELPER1.txt. For each Transform, GIVEMEALL derives a suffix and evaluates a
 * script that reads the Lang member Muscular_UP_<suffix> into the scope's just_local. Any non-null
 * value, empty or not, yields a one-line else-if that returns that member for the readable name. A
 * null value yields a string field declaration for the matching _ABOUT member instead, and
 * failures write errorEXTRA. This class supplies the evaluator's domain and imports.
 */
using UnityEngine;
using System.Collections;using System;using System.IO;
using UnityScript.Scripting;

[System.Serializable]
public class parser_muscle : MonoBehaviour, IEvaluationDomainProvider
{
	
	
	
	public GameObject COM_;
	
	 private UnityScript.Lang.Array children;
	
	public string code;
	
	private EvaluationDomain evaluationDomain;
	
	
	
	public parser_muscle()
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
		COM_ = GameObject.Find("MultiLang");
		// Only the "Neck" subtree is scanned, the root's own Transform included.
		scope.allChildren = GameObject.Find("Neck").GetComponentsInChildren(typeof(Transform));
		
		// The path is relative to the working directory, and an existing file is overwritten.
		scope.sw = new StreamWriter("MuscularSystem_HELPER1.txt");
		
		int parser_i = 0;
		Component[]  parser_1 = scope.allChildren;
		for(int parser_IN2=parser_1.Length;parser_i<parser_IN2;++parser_i)
		{
			scope.just_local = null;
			scope.parser_local = parser_1[parser_i].ToString();
			scope.parser_local_1 = parser_1[parser_i].ToString();
			
			
			scope.parser_local_1 = scope.parser_local_1.Replace(" (UnityEngine.Transform)",string.Empty);
			
			scope.parser_local = scope.parser_local.Replace(" ","_");
			scope.parser_local = scope.parser_local.Replace(",","_");
			scope.parser_local = scope.parser_local.Replace("_(UnityEngine.Transform)",string.Empty);
			scope.parser_local = scope.parser_local.Replace("[",string.Empty);
			scope.parser_local = scope.parser_local.Replace("]",string.Empty);
			scope.parser_local = scope.parser_local.Replace("(","_");
			scope.parser_local = scope.parser_local.Replace(")","_");
			scope.parser_local = scope.parser_local.Replace("-","_");
			// Dots become underscores here, and the next steps thin the doubled underscores this
			// creates. Example: "M. trapezius, L (UnityEngine.Transform)" reaches
			// "M._trapezius__L" after the suffix is removed, "M__trapezius__L" here, and
			// "M_trapezius_L" after the "__" step.
			scope.parser_local = scope.parser_local.Replace(".","_");
			// Replace is case-sensitive, so this step and the "mm_" step only match a lowercase m.
			scope.parser_local = scope.parser_local.Replace("m__","m_");
			scope.parser_local = scope.parser_local.Replace("__","_");
			scope.parser_local = scope.parser_local.Replace("mm_","m_");
		   
		   
		code= " just_local = COM_.GetComponent(typeof(Lang)).Muscular_UP_" + scope.parser_local +";";
		   
		  try
		   {
			   Evaluator.Eval(scope,code);
			if(scope.just_local != null)
			{
				// Both branches write the same line, so an empty value is treated like a filled
				// one.
				if(scope.just_local != "")
				{ 
					scope.sw.Write("else if (CT == \""+scope.parser_local_1+"\")"+"{return  COM_.GetComponent(typeof(Lang)).Muscular_UP_"+scope.parser_local+";}\n");
				}
				else
				{
					scope.sw.Write("else if (CT == \""+scope.parser_local_1+"\")"+"{return  COM_.GetComponent(typeof(Lang)).Muscular_UP_"+scope.parser_local+";}\n");
				}
			}
			else
			{
				// For a null value, writes a public string field with an empty default, named
				// after the suffix plus _ABOUT.
				scope.sw.Write("public string Muscular_UP_"+scope.parser_local+"_ABOUT = \"\";\n");
			}
		}
		catch(System.Exception)
		{
			scope.sw.Write("errorEXTRA in >>>>>>"+scope.parser_local+"\n");
		}
		}
		// Closing flushes the lines to disk.
		scope.sw.Close();
	}
	
	public virtual void Main()
	{
		return;
	}
	
	public virtual EvaluationDomain GetEvaluationDomain()
	{
		// Creates the domain once and reuses it.
		return evaluationDomain ?? (evaluationDomain = new EvaluationDomain());
	}
	
	public virtual string[] GetImports()
	{
		return new string[] { "System.IO", "System", "UnityEngine", "System.Collections" };
	}
	
	public virtual System.Reflection.Assembly[] GetAssemblyReferences()
	{
		return EvalAssemblyReferences.Value;
	}
	
	[System.Serializable]
	public class EvalScope : EvaluationContext
	{
		public Component[] allChildren;
		public StreamWriter sw;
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

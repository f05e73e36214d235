using System;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

public partial class sceneControl : MonoBehaviour
{
#if UNFINISHED_GENERATORS // ResetViewGenerator/ResetViewEnumerator use fields (self_, oldTarget, tempX, tempY, tempD, t) that no file declares; see README
	internal sealed partial class ResetViewGenerator : GenericGenerator<object>
	{
		internal sealed partial class ResetViewEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			public override bool MoveNext()
			{
				bool restoring = false;
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					restoring = true;
					break;
				default:
					if (!self_.capsule.isRestoreOver || self_.GetQuizState() == quizState.on)
					{
						YieldDefault(1);
						return false;
					}
					self_.RestoreColor(self_.cam.currentTarget);
					if (self_.cam.currentTarget.transform.name != "dummy")
					{
						self_.UnhideAll();
						self_.RestoreAlpha();
						self_.cam.currentTarget = GameObject.FindWithTag("dummy").transform;
						oldTarget = self_.cam.targetPosition;
						self_.StartCoroutine(self_.SmoothTransition(oldTarget, self_.cam.currentTarget.position, self_.cam.GetMover().position));
						tempX = self_.cam.GetXRot();
						tempY = self_.cam.GetYRot();
						tempD = self_.cam.distance;
						t = 0f;
						restoring = true;
					}
					break;
				}
				if (restoring && t < 1f)
				{
					t += Time.deltaTime * 2f;
					self_.cam.SetXRot(Mathf.Lerp(tempX, 0f, t));
					self_.cam.SetYRot(Mathf.Lerp(tempY, 0f, t));
					self_.cam.distance = Mathf.Lerp(tempD, self_.cam.defaultDistance, t);
					return YieldDefault(2);
				}
				if (Random.Range(0, 2) == 0)
				{
					self_.cam.RotationDirection = -1;
				}
				else
				{
					self_.cam.RotationDirection = 1;
				}
				if (self_.labelControl.bMaxExpanded)
				{
					self_.labelControl.bMaxExpanded = false;
					self_.PanelHierarchyVisible = true;
					self_.LabelHierarchyVisible = false;
					self_.labelControl.tExpandButtonTexture = self_.labelControl.tExpandedMax;
					self_.labelControl.currentExpandValue = self_.labelControl._MIN_EXPAND;
					self_.StartCoroutine(self_.labelControl.ShrinkLabel());
				}
				else
				{
					self_.PanelHierarchyVisible = true;
					self_.LabelHierarchyVisible = false;
				}
				self_.currentViewState = 0;
				self_.bForward = true;
				self_.currentObjectState = 0;
				self_.currentSeeThroughState = 0;
				self_.SeeThroughControl();
				self_.labelControl.ResetLabelRectangleOffset();
				self_.GUIPlanesTxtScript.SetLabel("Anatomical terms of location");
				self_.LoadSystems.SetShow(true);
				YieldDefault(1);
				return false;
			}
		}
	}
#endif

	[Serializable()]
	internal sealed class FadeOutGenerator : GenericGenerator<object>
	{
		internal Collider col;

		internal sceneControl self_;

		public FadeOutGenerator(Collider col, sceneControl self_)
		{
			this.col = col;
			this.self_ = self_;
		}

		public override IEnumerator<object> GetEnumerator()
		{
			return new FadeOutEnumerator(col, self_);
		}

		[Serializable()]
		internal sealed class FadeOutEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			internal Highlight highlight;

			internal string objectName;

			internal float t;

			internal float alphaValue;

			internal Color color;

			internal float alphaValue2;

			internal Color color2;

			internal float alphaValue3;

			internal Color color3;

			internal Collider col;

			internal sceneControl self_;

			public FadeOutEnumerator(Collider col, sceneControl self_)
			{
				this.col = col;
				this.self_ = self_;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					if (t > 0.95f)
					{
						self_.fadingComplete = true;
					}
					return FadeBothMaterials();
				case 3:
					if (t > 0.95f)
					{
						self_.fadingComplete = true;
					}
					return FadeSingleMaterial();
				}
				if (col == null || col.tag == "group")
				{
					YieldDefault(1);
					return false;
				}
				highlight = col.gameObject.GetComponent<Highlight>();
				objectName = col.tag;
				if (col.GetComponent<Renderer>().materials.Length > 1)
				{
					col.GetComponent<Renderer>().materials[0].shader = Shader.Find("Transparent/Specular");
					col.GetComponent<Renderer>().materials[1].shader = Shader.Find("Transparent/Specular");
					t = 0f;
					return FadeBothMaterials();
				}
				col.GetComponent<Renderer>().material = self_.materials.Transparent;
				t = 0f;
				return FadeSingleMaterial();
			}

			private bool FadeBothMaterials()
			{
				if (t < 1f)
				{
					t += Time.deltaTime * 5f;
					if (col != null)
					{
						alphaValue = Mathf.Lerp(1f, 0.3f, t);
						color = col.GetComponent<Renderer>().materials[0].color;
						color.a = alphaValue;
						col.GetComponent<Renderer>().materials[0].color = color;
						alphaValue2 = Mathf.Lerp(1f, 0.3f, t);
						color2 = col.GetComponent<Renderer>().materials[1].color;
						color2.a = alphaValue2;
						col.GetComponent<Renderer>().materials[1].color = color2;
					}
					return YieldDefault(2);
				}
				return FinishFade();
			}

			private bool FadeSingleMaterial()
			{
				if (t < 1f)
				{
					t += Time.deltaTime * 5f;
					if (col != null)
					{
						alphaValue3 = Mathf.Lerp(1f, 0.3f, t);
						color3 = col.GetComponent<Renderer>().material.color;
						color3.a = alphaValue3;
						col.GetComponent<Renderer>().material.color = color3;
					}
					return YieldDefault(3);
				}
				return FinishFade();
			}

			private bool FinishFade()
			{
				if (self_.fadingComplete)
				{
					self_.fadingComplete = false;
					// the see-through's fade keeps the part's own alpha, which the fade-in brings back
					if (col != null && (self_.currentSeeThroughState != (int)ETransparencyTag.kEIntelligentSeeThrough || col.transform == self_.cam.currentTarget))
					{
						highlight.AlphaValue = col.GetComponent<Renderer>().material.color.a;
					}
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	[Serializable()]
	internal sealed class FadeInGenerator : GenericGenerator<object>
	{
		internal Collider col;

		internal sceneControl self_;

		public FadeInGenerator(Collider col, sceneControl self_)
		{
			this.col = col;
			this.self_ = self_;
		}

		public override IEnumerator<object> GetEnumerator()
		{
			return new FadeInEnumerator(col, self_);
		}

		[Serializable()]
		internal sealed class FadeInEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			internal Highlight highlight;

			internal float originalAlpha;

			internal float t;

			internal string objectName;

			internal float alphaValue;

			internal Color color;

			internal Collider col;

			internal sceneControl self_;

			public FadeInEnumerator(Collider col, sceneControl self_)
			{
				this.col = col;
				this.self_ = self_;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					if (t >= 1f)
					{
						self_.unfadingComplete = true;
					}
					break;
				default:
					highlight = col.GetComponent<Highlight>();
					originalAlpha = col.GetComponent<Renderer>().material.color.a;
					t = 0f;
					break;
				}
				if (t < 1f)
				{
					t += Time.deltaTime * 5f;
					alphaValue = Mathf.Lerp(self_.CURRENT_ALPHA_FADE, 1f, t);
					color = col.GetComponent<Renderer>().material.color;
					color.a = alphaValue;
					col.GetComponent<Renderer>().material.color = color;
					return YieldDefault(2);
				}
				if (self_.unfadingComplete)
				{
					objectName = col.tag;
					if (objectName == "skeletalSystem")
					{
						RestoreMaterial(self_.materials.SkeletonMaterial);
					}
					if (objectName == "muscularSystem")
					{
						RestoreMaterial(self_.materials.MuscleMaterial);
					}
					if (objectName == "nervousSystem")
					{
						RestoreMaterial(self_.materials.NervousMaterial);
					}
					if (objectName == "respiratorySystem")
					{
						RestoreMaterial(self_.materials.RespiratoryMaterial);
					}
					if (objectName == "cirkulatorySystem")
					{
						RestoreMaterial(self_.materials.CirkulatoryMaterial);
					}
					if (objectName == "urinarySystem")
					{
						RestoreMaterial(self_.materials.UrinaryMaterial);
					}
					if (objectName == "reproductiveSystem")
					{
						RestoreMaterial(self_.materials.ReproductiveMaterial);
					}
					if (objectName == "endocrineSystem")
					{
						RestoreMaterial(self_.materials.ReproductiveMaterial);
					}
					self_.unfadingComplete = false;
				}
				YieldDefault(1);
				return false;
			}

			private void RestoreMaterial(Material systemMaterial)
			{
				if (highlight.ObjectMaterial != null)
				{
					col.GetComponent<Renderer>().material = highlight.ObjectMaterial;
				}
				else
				{
					col.GetComponent<Renderer>().material = systemMaterial;
				}
				alphaValue = highlight.AlphaValue;
				color = col.GetComponent<Renderer>().material.color;
				color.a = alphaValue;
				col.GetComponent<Renderer>().material.color = color;
			}
		}
	}

#if UNFINISHED_GENERATORS // cv/cw have no MoveNext in any file; see README
	[Serializable()]
	internal sealed partial class cv : GenericGenerator<object>
	{
		internal Collider pv;

		internal sceneControl pw;

		public cv(Collider col, sceneControl self_)
		{
			pv = col;
			pw = self_;
		}

		public override IEnumerator<object> GetEnumerator()
		{
			return new cw(pv, pw);
		}

		[Serializable()]
		internal sealed partial class cw : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			internal float px;

			internal float py;

			internal float pz;

			internal Color qa;

			internal float qb;

			internal Color qc;

			internal float qd;

			internal Color qe;

			internal Collider qf;

			internal sceneControl qg;

			public cw(Collider col, sceneControl self_)
			{
				qf = col;
				qg = self_;
			}
		}
	}
#endif
}

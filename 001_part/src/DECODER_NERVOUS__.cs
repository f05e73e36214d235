/*
 * Translates nervous-system part names into strings stored on the Lang component of the object
 * named "MultiLang". DECODER_LANG finds that object, records the name in CT, then walks one long
 * conditional chain of exact, case-sensitive comparisons. The first matching key returns its Lang
 * field, and an unmatched name returns the literal "none". Left and right sides are separate keys,
 * the earlier keys read Nervous_System_* fields and most later ones read
 * Peripheral_nervous_system_* fields. Start, Update and Main have empty bodies, so the class does
 * nothing until DECODER_LANG is called.
 */
using System;using System.Collections;using System.Collections.Generic;using System.IO;using System.Reflection;using System.Text;using System.Linq;using UnityEngine;	[System.Serializable] public class DECODER_NERVOUS__ : MonoBehaviour {
  
    /// <summary>
    /// Holds the partName from the latest DECODER_LANG call and is the value the whole chain
    /// compares against. It is overwritten at the start of every call, so afterwards it reports the
    /// last name asked for, whether it matched or not. Because it is public on a serializable
    /// MonoBehaviour, Unity shows and saves it, but any value set there is replaced before it is
    /// ever compared.
    /// </summary>
    public string CT;
  
    /// <summary>
    /// Reassigned from GameObject.Find("MultiLang") on every DECODER_LANG call, so an object
    /// assigned in the Inspector does not survive a call. It is only dereferenced in the branch
    /// that matches, so a null here fails only for names found in the chain.
    /// </summary>
    public GameObject COM_; 
  
    /// <summary>
    /// Empty; it is virtual so a subclass can add startup work by overriding it.
    /// </summary>
    public virtual void Start(){}
    /// <summary>
    /// Empty, yet because it is declared, Unity still calls it on this component every frame while
    /// it is enabled.
    /// </summary>
    public virtual void Update(){}
    /// <summary>
    /// Returns the Lang string for an exact part name, or "none". The argument must match a key
    /// character for character, including case, spaces, commas and parentheses. For example,
    /// "thalamus, R" returns Nervous_System_thalamus_R, while "Thalamus, R" or "thalamus,R" returns
    /// "none". A null partName also returns "none", because string == compares against null without
    /// throwing.
    /// </summary>
    public virtual string DECODER_LANG(string partName){
      // Looked up again on every call instead of being cached. GameObject.Find only sees active
      // objects, so a missing or inactive MultiLang leaves COM_ null, and any name that does match
      // then throws NullReferenceException when its field is read.
      COM_ =  GameObject.Find("MultiLang");
      // Stored before the comparisons so CT reflects this call even when the result is "none". To
      // add a part, insert another key and Lang field pair anywhere before the final "none".
      // Because matching stops at the first hit, a repeated key would make its later copy
      // unreachable.
      CT=partName;
      // Conditions are tested top to bottom and the first true one wins, so a name near the end,
      // such as "filum terminale, L", is compared against every earlier key first.
      // GetComponent<Lang>() runs once, and only in the chosen branch; if MultiLang has no Lang
      // component it returns null and reading the field throws. Case makes keys distinct: "Spinal
      // Cord, L" yields Nervous_System_Spinal_Cord_L, while "spinal cord, L" yields
      // Nervous_System_spinal_cord_L. Field names do not follow from the keys by a rule: "n.
      // vagus, L" returns Peripheral_nervous_system_n__vagus, and "n. vagus, R" returns
      // Peripheral_nervous_system_n__vagus1.
      return CT == "Nervous System" 
      ? COM_.GetComponent<Lang>().Nervous_System_Nervous_System
      : CT == "Central Nervous System" 
      ? COM_.GetComponent<Lang>().Nervous_System_Central_Nervous_System
      : CT == "Lymbic System" 
      ? COM_.GetComponent<Lang>().Nervous_System_Lymbic_System
      : CT == "Lymbic System, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_Lymbic_System_L
      : CT == "amygdala, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_amygdala_L
      : CT == "anterior commissure, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_anterior_commissure_L
      : CT == "cingulate gyrus, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_cingulate_gyrus_L
      : CT == "commissura fornicics, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_commissura_fornicics_L
      : CT == "dentate gyrus, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_dentate_gyrus_L
      : CT == "fornix, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_fornix_L
      : CT == "hyppocampus, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_hyppocampus_L
      : CT == "indusium griseum, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_indusium_griseum_L
      : CT == "mammillary body, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_mammillary_body_L
      : CT == "medial olfactory striae, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_medial_olfactory_striae_L
      : CT == "olfactory bulb, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_olfactory_bulb_L
      : CT == "septal nucleus, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_septal_nucleus_L
      : CT == "Lymbic System, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_Lymbic_System_R
      : CT == "amygdala, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_amygdala_R
      : CT == "anterior commissure, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_anterior_commissure_R
      : CT == "cingulate gyrus, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_cingulate_gyrus_R
      : CT == "commissura fornicics, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_commissura_fornicics_R
      : CT == "dentate gyrus, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_dentate_gyrus_R
      : CT == "fornix, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_fornix_R
      : CT == "hyppocampus, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_hyppocampus_R
      : CT == "indusium griseum, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_indusium_griseum_R
      : CT == "mammillary body, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_mammillary_body_R
      : CT == "medial olfactory striae, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_medial_olfactory_striae_R
      : CT == "olfactory bulb, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_olfactory_bulb_R
      : CT == "septal nucleus, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_septal_nucleus_R
      : CT == "Mesencephalon" 
      ? COM_.GetComponent<Lang>().Nervous_System_Mesencephalon
      : CT == "Mesencephalon, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_Mesencephalon_L
      : CT == "colliculus inferior, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_colliculus_inferior_L
      : CT == "colliculus superior, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_colliculus_superior_L
      : CT == "Mesencephalon, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_Mesencephalon_R
      : CT == "colliculus inferior, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_colliculus_inferior_R
      : CT == "colliculus superior, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_colliculus_superior_R
      : CT == "Prosencephalon" 
      ? COM_.GetComponent<Lang>().Nervous_System_Prosencephalon
      : CT == "Diencephalon" 
      ? COM_.GetComponent<Lang>().Nervous_System_Diencephalon
      : CT == "Diencephalon, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_Diencephalon_L
      : CT == "chiasma opticum, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_chiasma_opticum_L
      : CT == "glandula pinealis, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_glandula_pinealis_L
      : CT == "hypothalamus, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_hypothalamus_L
      : CT == "infundibulun, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_infundibulun_L
      : CT == "interthalamic adhesion, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_interthalamic_adhesion_L
      : CT == "neurohypophysis, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_neurohypophysis_L
      : CT == "pars distalis, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_pars_distalis_L
      : CT == "pars tubelaris, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_pars_tubelaris_L
      : CT == "thalamus, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_thalamus_L
      : CT == "Diencephalon, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_Diencephalon_R
      : CT == "chiasma opticum, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_chiasma_opticum_R
      : CT == "glandula pinealis, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_glandula_pinealis_R
      : CT == "hypothalamus, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_hypothalamus_R
      : CT == "infundibulun, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_infundibulun_R
      : CT == "interthalamic adhesion, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_interthalamic_adhesion_R
      : CT == "neurohypophysis, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_neurohypophysis_R
      : CT == "pars distalis, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_pars_distalis_R
      : CT == "pars tubelaris, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_pars_tubelaris_R
      : CT == "thalamus, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_thalamus_R
      : CT == "Telencephalon (Cerebrum)" 
      ? COM_.GetComponent<Lang>().Nervous_System_Telencephalon_Cerebrum_
      : CT == "Telencephalon, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_Telencephalon_L
      : CT == "cerebrum, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_cerebrum_L
      : CT == "cingulate gyrus (limbic lobe), L" 
      ? COM_.GetComponent<Lang>().Nervous_System_cingulate_gyrus__limbic_lobe__L
      : CT == "corpus callosum, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_corpus_callosum_L
      : CT == "putamen, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_putamen_L
      : CT == "Telencephalon, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_Telencephalon_R
      : CT == "cerebrum, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_cerebrum_R
      : CT == "cingulate gyrus (limbic lobe), R" 
      ? COM_.GetComponent<Lang>().Nervous_System_cingulate_gyrus__limbic_lobe__R
      : CT == "corpus callosum, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_corpus_callosum_R
      : CT == "putamen, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_putamen_R
      : CT == "Rhombencephalon" 
      ? COM_.GetComponent<Lang>().Nervous_System_Rhombencephalon
      : CT == "Metencephalon" 
      ? COM_.GetComponent<Lang>().Nervous_System_Metencephalon
      : CT == "Metencephalon, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_Metencephalon_L
      : CT == "cerebellum, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_cerebellum_L
      : CT == "Metencephalon, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_Metencephalon_R
      : CT == "cerebellum, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_cerebellum_R
      : CT == "Spinal Cord" 
      ? COM_.GetComponent<Lang>().Nervous_System_Spinal_Cord
      : CT == "Spinal Cord, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_Spinal_Cord_L
      : CT == "spinal cord, L" 
      ? COM_.GetComponent<Lang>().Nervous_System_spinal_cord_L
      : CT == "Spinal Cord, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_Spinal_Cord_R
      : CT == "spinal cord, R" 
      ? COM_.GetComponent<Lang>().Nervous_System_spinal_cord_R
      : CT == "tractus olfactorius, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_tractus_olfactorius_R1
      : CT == "tractus olfactorius, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_tractus_olfactorius_R
      : CT == "Fasciculus medilais (plexus brachialis), L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_Fasciculus_medilais__plexus_brachialis_
      : CT == "Fasciculus medilais (plexus brachialis), R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_Fasciculus_medilais__plexus_brachialis
      : CT == "Fasciculus posterior (plexus brachialis), L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_Fasciculus_posterior__plexus_brachialis_
      : CT == "Fasciculus posterior (plexus brachialis), R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_Fasciculus_posterior__plexus_brachialis
      : CT == "n. occipitalis minor 1, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__occipitalis_minor
      : CT == "n. occipitalis minor 1, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__occipitalis_minor1
      : CT == "Anterior divisions (plexus brachialis), L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_Anterior_divisions__plexus_brachialis_
      : CT == "Anterior divisions (plexus brachialis), R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_Anterior_divisions__plexus_brachialis
      : CT == "Posterior divisions (plexus brachialis), L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_Posterior_divisions__plexus_brachialis_
      : CT == "Posterior divisions (plexus brachialis), R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_Posterior_divisions__plexus_brachialis
      : CT == "Fasciculus lateralis (plexus brachialis), L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_Fasciculus_lateralis__plexus_brachialis_
      : CT == "Fasciculus lateralis (plexus brachialis), R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_Fasciculus_lateralis__plexus_brachialis
      : CT == "Truncus inferior (plexus brachialis), L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_Truncus_inferior__plexus_brachialis_
      : CT == "Truncus inferior (plexus brachialis), R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_Truncus_inferior__plexus_brachialis
      : CT == "Truncus medius (plexus brachialis), L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_Truncus_medius__plexus_brachialis_
      : CT == "Truncus medius (plexus brachialis), R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_Truncus_medius__plexus_brachialis
      : CT == "Truncus superior (plexus brachialis), L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_Truncus_superior__plexus_brachialis_
      : CT == "Truncus superior (plexus brachialis), R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_Truncus_superior__plexus_brachialis
      : CT == "n. occipitalis minor 2, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__occipitalis_minor2_
      : CT == "n. occipitalis minor 2, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__occipitalis_minor2
      : CT == "Peripheral Nervous System" 
      ? COM_.GetComponent<Lang>().Peripheral_Nervous_System_Peripheral_Nervous_System
      : CT == "GROUP plexus sacralis" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_GROUP_plexus_sacralis
      : CT == "plexus sacralis1" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_plexus_sacralis1
      : CT == "n. cutaneus dorsalis pedis intermedius, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__cutaneus_dorsalis_pedis_intermedius1
      : CT == "n. cutaneus dorsalis pedis lateralis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__cutaneus_dorsalis_pedis_lateralis1
      : CT == "n. cutaneus dorsalis pedis medialis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__cutaneus_dorsalis_pedis_medialis1
      : CT == "n. cutaneus femoris posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__cutaneus_femoris_posterior1
      : CT == "n. cutaneus surae medialis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__cutaneus_surae_medialis1
      : CT == "n. ischiadicus, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__ischiadicus1
      : CT == "n. levator ani, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__levator_ani1
      : CT == "n. peroneus communis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__peroneus_communis1
      : CT == "n. peroneus profundus - ramus lateralis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__peroneus_profundus___ramus_lateralis1
      : CT == "n. peroneus profundus - ramus medialis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__peroneus_profundus___ramus_medialis1
      : CT == "n. peroneus profundus, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__peroneus_profundus1
      : CT == "n. peroneus superficialis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__peroneus_superficialis1
      : CT == "n. plantaris lateralis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__plantaris_lateralis1
      : CT == "n. plantaris medialis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__plantaris_medialis1
      : CT == "n. pudendus, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__pudendus1
      : CT == "n. saphenus, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__saphenus1
      : CT == "n. suralis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__suralis1
      : CT == "n. tibialis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__tibialis1
      : CT == "S01 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_S01_n__spinalis___r__anterior1
      : CT == "S02 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_S02_n__spinalis___r__anterior1
      : CT == "S03 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_S03_n__spinalis___r__anterior1
      : CT == "S04 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_S04_n__spinalis___r__anterior1
      : CT == "plexus sacralis" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_plexus_sacralis
      : CT == "n. cutaneus dorsalis pedis intermedius, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__cutaneus_dorsalis_pedis_intermedius
      : CT == "n. cutaneus dorsalis pedis lateralis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__cutaneus_dorsalis_pedis_lateralis
      : CT == "n. cutaneus dorsalis pedis medialis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__cutaneus_dorsalis_pedis_medialis
      : CT == "n. cutaneus femoris posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__cutaneus_femoris_posterior
      : CT == "n. cutaneus surae medialis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__cutaneus_surae_medialis
      : CT == "n. ischiadicus, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__ischiadicus
      : CT == "n. levator ani, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__levator_ani
      : CT == "n. peroneus communis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__peroneus_communis
      : CT == "n. peroneus profundus - ramus lateralis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__peroneus_profundus___ramus_lateralis
      : CT == "n. peroneus profundus - ramus medialis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__peroneus_profundus___ramus_medialis
      : CT == "n. peroneus profundus, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__peroneus_profundus
      : CT == "n. peroneus superficialis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__peroneus_superficialis
      : CT == "n. plantaris lateralis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__plantaris_lateralis
      : CT == "n. plantaris medialis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__plantaris_medialis
      : CT == "n. pudendus, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__pudendus
      : CT == "n. saphenus, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__saphenus
      : CT == "n. suralis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__suralis
      : CT == "n. tibialis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__tibialis
      : CT == "S01 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_S01_n__spinalis___r__anterior
      : CT == "S02 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_S02_n__spinalis___r__anterior
      : CT == "S03 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_S03_n__spinalis___r__anterior
      : CT == "S04 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_S04_n__spinalis___r__anterior
      : CT == "GROUP plexus lumbalis" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_GROUP_plexus_lumbalis
      : CT == "plexus lumbalis1" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_plexus_lumbalis1
      : CT == "L01 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L01_n__spinalis___r__anterior1
      : CT == "L02 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L02_n__spinalis___r__anterior1
      : CT == "L03 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L03_n__spinalis___r__anterior1
      : CT == "L04 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L04_n__spinalis___r__anterior1
      : CT == "L05 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L05_n__spinalis___r__anterior1
      : CT == "n. cutaneus femoris lateralis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__cutaneus_femoris_lateralis1
      : CT == "n. femoralis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__femoralis1
      : CT == "n. genitofemoralis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__genitofemoralis1
      : CT == "n. iliohypogastricus, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__iliohypogastricus1
      : CT == "n. ilioinguinalis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__ilioinguinalis1
      : CT == "n. obturatorius, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__obturatorius1
      : CT == "n.genitofemoralis r.femoralis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n_genitofemoralis_r_femoralis1
      : CT == "n.genitofemoralis r.genitalis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n_genitofemoralis_r_genitalis1
      : CT == "truncus lumbosacralis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_truncus_lumbosacralis1
      : CT == "plexus lumbalis" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_plexus_lumbalis
      : CT == "L01 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L01_n__spinalis___r__anterior
      : CT == "L02 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L02_n__spinalis___r__anterior
      : CT == "L03 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L03_n__spinalis___r__anterior
      : CT == "L04 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L04_n__spinalis___r__anterior
      : CT == "L05 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L05_n__spinalis___r__anterior
      : CT == "n. cutaneus femoris lateralis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__cutaneus_femoris_lateralis
      : CT == "n. femoralis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__femoralis
      : CT == "n. genitofemoralis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__genitofemoralis
      : CT == "n. iliohypogastricus, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__iliohypogastricus
      : CT == "n. ilioinguinalis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__ilioinguinalis
      : CT == "n. obturatorius, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__obturatorius
      : CT == "n.genitofemoralis r.femoralis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n_genitofemoralis_r_femoralis
      : CT == "n.genitofemoralis r.genitalis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n_genitofemoralis_r_genitalis
      : CT == "truncus lumbosacralis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_truncus_lumbosacralis
      : CT == "GROUP plexus cervicalis" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_GROUP_plexus_cervicalis
      : CT == "plexus cervicalis1" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_plexus_cervicalis1
      : CT == "C01 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C01_n__spinalis___r__anterior1
      : CT == "C02 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C02_n__spinalis___r__anterior1
      : CT == "C03 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C03_n__spinalis___r__anterior1
      : CT == "C04 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C04_n__spinalis___r__anterior1
      : CT == "n. auricularis magnus, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__auricularis_magnus1
      : CT == "n. suboccipitalis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__suboccipitalis1
      : CT == "n. supraclavicularis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__supraclavicularis1
      : CT == "n. transversus coli, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__transversus_coli1
      : CT == "plexus cervicalis" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_plexus_cervicalis
      : CT == "C01 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C01_n__spinalis___r__anterior
      : CT == "C02 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C02_n__spinalis___r__anterior
      : CT == "C03 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C03_n__spinalis___r__anterior
      : CT == "C04 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C04_n__spinalis___r__anterior
      : CT == "n. auricularis magnus, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__auricularis_magnus
      : CT == "n. phrenicus, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__phrenicus
      : CT == "n. suboccipitalis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__suboccipitalis
      : CT == "n. supraclavicularis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__supraclavicularis
      : CT == "n. transversus coli, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__transversus_coli
      : CT == "GROUP plexus brachialis" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_GROUP_plexus_brachialis
      : CT == "plexus brachialis1" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_plexus_brachialis1
      : CT == "C05 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C05_n__spinalis___r__anterior1
      : CT == "C06 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C06_n__spinalis___r__anterior1
      : CT == "C07 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C07_n__spinalis___r__anterior1
      : CT == "C08 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C08_n__spinalis___r__anterior1
      : CT == "n. axillaris, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__axillaris1
      : CT == "n. cutaneus antebrachii medialis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__cutaneus_antebrachii_medialis1
      : CT == "n. cutaneus brachii medialis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__cutaneus_brachii_medialis1
      : CT == "n. medianus, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__medianus1
      : CT == "n. musculocutaneus, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__musculocutaneus1
      : CT == "n. phrenicus, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__phrenicus1
      : CT == "n. radialis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__radialis1
      : CT == "n. suprascapularis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__suprascapularis1
      : CT == "n. thoracalis longus, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__thoracalis_longus1
      : CT == "n. ulnaris, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__ulnaris1
      : CT == "nn. digitales dorsales, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_nn__digitales_dorsales1
      : CT == "nn. digitales palmares, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_nn__digitales_palmares1
      : CT == "r. profundus n. radialis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_r__profundus_n__radialis1
      : CT == "r.superficialis  n.radialis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_r_superficialis__n_radialis1
      : CT == "T01 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T01_n__spinalis___r__anterior1
      : CT == "plexus brachialis" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_plexus_brachialis
      : CT == "C05 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C05_n__spinalis___r__anterior
      : CT == "C06 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C06_n__spinalis___r__anterior
      : CT == "C07 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C07_n__spinalis___r__anterior
      : CT == "C08 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C08_n__spinalis___r__anterior
      : CT == "n. axillaris, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__axillaris
      : CT == "n. cutaneus antebrachii medialis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__cutaneus_antebrachii_medialis
      : CT == "n. cutaneus brachii medialis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__cutaneus_brachii_medialis
      : CT == "n. medianus, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__medianus
      : CT == "n. musculocutaneus, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__musculocutaneus
      : CT == "n. radialis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__radialis
      : CT == "n. suprascapularis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__suprascapularis
      : CT == "n. thoracalis longus, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__thoracalis_longus
      : CT == "n. ulnaris, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__ulnaris
      : CT == "nn. digitales dorsales, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_nn__digitales_dorsales
      : CT == "nn. digitales palmares, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_nn__digitales_palmares
      : CT == "r. profundus n. radialis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_r__profundus_n__radialis
      : CT == "r.superficialis  n.radialis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_r_superficialis__n_radialis
      : CT == "T01 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T01_n__spinalis___r__anterior
      : CT == "GROUP nn  thoracici" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_GROUP_nn__thoracici
      : CT == "nn  thoracici1" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_nn__thoracici1
      : CT == "T01 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T01_radix_anterior_et_posterior1
      : CT == "T02 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T02_radix_anterior_et_posterior1
      : CT == "T03 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T03_radix_anterior_et_posterior1
      : CT == "T04 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T04_radix_anterior_et_posterior1
      : CT == "T05 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T05_radix_anterior_et_posterior1
      : CT == "T06 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T06_radix_anterior_et_posterior1
      : CT == "T07 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T07_radix_anterior_et_posterior1
      : CT == "T08 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T08_radix_anterior_et_posterior1
      : CT == "T09 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T09_radix_anterior_et_posterior1
      : CT == "T10 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T10_radix_anterior_et_posterior1
      : CT == "T11 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T11_radix_anterior_et_posterior1
      : CT == "T12 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T12_radix_anterior_et_posterior1
      : CT == "nn  thoracici" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_nn__thoracici
      : CT == "T01 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T01_radix_anterior_et_posterior
      : CT == "T02 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T02_radix_anterior_et_posterior
      : CT == "T03 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T03_radix_anterior_et_posterior
      : CT == "T04 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T04_radix_anterior_et_posterior
      : CT == "T05 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T05_radix_anterior_et_posterior
      : CT == "T06 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T06_radix_anterior_et_posterior
      : CT == "T07 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T07_radix_anterior_et_posterior
      : CT == "T08 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T08_radix_anterior_et_posterior
      : CT == "T09 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T09_radix_anterior_et_posterior
      : CT == "T10 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T10_radix_anterior_et_posterior
      : CT == "T11 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T11_radix_anterior_et_posterior
      : CT == "T12 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T12_radix_anterior_et_posterior
      : CT == "GROUP nn  sacrales" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_GROUP_nn__sacrales
      : CT == "nn  sacrales1" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_nn__sacrales1
      : CT == "S01 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_S01_radix_anterior_et_posterior1
      : CT == "S02 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_S02_radix_anterior_et_posterior1
      : CT == "S03 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_S03_radix_anterior_et_posterior1
      : CT == "S04 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_S04_radix_anterior_et_posterior1
      : CT == "nn  sacrales" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_nn__sacrales
      : CT == "S01 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_S01_radix_anterior_et_posterior
      : CT == "S02 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_S02_radix_anterior_et_posterior
      : CT == "S03 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_S03_radix_anterior_et_posterior
      : CT == "S04 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_S04_radix_anterior_et_posterior
      : CT == "GROUP nn  lumbales" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_GROUP_nn__lumbales
      : CT == "nn  lumbales1" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_nn__lumbales1
      : CT == "L01 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L01_radix_anterior_et_posterior1
      : CT == "L02 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L02_radix_anterior_et_posterior1
      : CT == "L03 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L03_radix_anterior_et_posterior1
      : CT == "L04 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L04_radix_anterior_et_posterior1
      : CT == "L05 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L05_radix_anterior_et_posterior1
      : CT == "nn  lumbales" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_nn__lumbales
      : CT == "L01 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L01_radix_anterior_et_posterior
      : CT == "L02 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L02_radix_anterior_et_posterior
      : CT == "L03 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L03_radix_anterior_et_posterior
      : CT == "L04 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L04_radix_anterior_et_posterior
      : CT == "L05 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_L05_radix_anterior_et_posterior
      : CT == "GROUP nn  intercostales" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_GROUP_nn__intercostales
      : CT == "nn  intercostales1" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_nn__intercostales1
      : CT == "T02 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T02_n__spinalis___r__anterior1
      : CT == "T03 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T03_n__spinalis___r__anterior1
      : CT == "T04 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T04_n__spinalis___r__anterior1
      : CT == "T05 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T05_n__spinalis___r__anterior1
      : CT == "T06 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T06_n__spinalis___r__anterior1
      : CT == "T07 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T07_n__spinalis___r__anterior1
      : CT == "T08 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T08_n__spinalis___r__anterior1
      : CT == "T09 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T09_n__spinalis___r__anterior1
      : CT == "T10 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T10_n__spinalis___r__anterior1
      : CT == "T11 n. spinalis - r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T11_n__spinalis___r__anterior1
      : CT == "T12 n. spinalis  -r. anterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T12_n__spinalis___r__anterior1
      : CT == "nn  intercostales" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_nn__intercostales
      : CT == "T02 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T02_n__spinalis___r__anterior
      : CT == "T03 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T03_n__spinalis___r__anterior
      : CT == "T04 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T04_n__spinalis___r__anterior
      : CT == "T05 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T05_n__spinalis___r__anterior
      : CT == "T06 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T06_n__spinalis___r__anterior
      : CT == "T07 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T07_n__spinalis___r__anterior
      : CT == "T08 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T08_n__spinalis___r__anterior
      : CT == "T09 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T09_n__spinalis___r__anterior
      : CT == "T10 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T10_n__spinalis___r__anterior
      : CT == "T11 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T11_n__spinalis___r__anterior
      : CT == "T12 n. spinalis - r. anterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_T12_n__spinalis___r__anterior
      : CT == "GROUP nn  craniales" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_GROUP_nn__craniales
      : CT == "nn  craniales1" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_nn__craniales1
      : CT == "n. abducens, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__abducens1
      : CT == "n. accessorius, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__accessorius1
      : CT == "n. facialis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__facialis1
      : CT == "n. glossopharyngeus, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__glossopharyngeus1
      : CT == "n. hypoglossus, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__hypoglossus1
      : CT == "n. opticus, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__opticus1
      : CT == "n. trigeminus, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__trigeminus1
      : CT == "n. trochlearis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__trochlearis1
      : CT == "n. vagus, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__vagus1
      : CT == "n. vestibulocochlearis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__vestibulocochlearis1
      : CT == "n.oculomotorius, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n_oculomotorius1
      : CT == "nn  craniales" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_nn__craniales
      : CT == "n. abducens, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__abducens
      : CT == "n. accessorius, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__accessorius
      : CT == "n. facialis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__facialis
      : CT == "n. glossopharyngeus, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__glossopharyngeus
      : CT == "n. hypoglossus, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__hypoglossus
      : CT == "n. opticus, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__opticus
      : CT == "n. trigeminus, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__trigeminus
      : CT == "n. trochlearis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__trochlearis
      : CT == "n. vagus, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__vagus
      : CT == "n. vestibulocochlearis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__vestibulocochlearis
      : CT == "n.oculomotorius, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n_oculomotorius
      : CT == "GROUP nn  cervicales" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_GROUP_nn__cervicales
      : CT == "nn  cervicales1" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_nn__cervicales1
      : CT == "C01 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C01_radix_anterior_et_posterior1
      : CT == "C02 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C02_radix_anterior_et_posterior1
      : CT == "C03 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C03_radix_anterior_et_posterior1
      : CT == "C04 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C04_radix_anterior_et_posterior1
      : CT == "C05 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C05_radix_anterior_et_posterior1
      : CT == "C06 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C06_radix_anterior_et_posterior1
      : CT == "C07 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C07_radix_anterior_et_posterior1
      : CT == "C08 radix anterior et posterior, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C08_radix_anterior_et_posterior1
      : CT == "nn  cervicales" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_nn__cervicales
      : CT == "C01 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C01_radix_anterior_et_posterior
      : CT == "C02 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C02_radix_anterior_et_posterior
      : CT == "C03 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C03_radix_anterior_et_posterior
      : CT == "C04 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C04_radix_anterior_et_posterior
      : CT == "C05 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C05_radix_anterior_et_posterior
      : CT == "C06 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C06_radix_anterior_et_posterior
      : CT == "C07 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C07_radix_anterior_et_posterior
      : CT == "C08 radix anterior et posterior, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_C08_radix_anterior_et_posterior
      : CT == "n. mandibularis, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__mandibularis
      : CT == "n. mandibularis, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__mandibularis1
      : CT == "n. maxillaris, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__maxillaris
      : CT == "n. maxillaris, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__maxillaris1
      : CT == "n. ophtalmicus, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__ophtalmicus
      : CT == "n. ophtalmicus, R" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_n__ophtalmicus1
      : CT == "filum terminale, L" 
      ? COM_.GetComponent<Lang>().Peripheral_nervous_system_filum_terminale
      :"none";
     
      
    }
  
	/// <summary>
	/// Empty and not called anywhere in this class.
	/// </summary>
	public virtual void Main(){} 
}

/*
 * The extra data of the skeletal system's parts (see public_extra_data): GET_EXTRA_DATA_skeletal is the
 * coroutine that the decoder starts by name.
 */
using System.Collections;

public class public_extra_data_Skeletal : public_extra_data {

	public IEnumerator GET_EXTRA_DATA_skeletal(string ID_FOR_ELEMENT){
		return GET_EXTRA_DATA(ID_FOR_ELEMENT, "skeletal_valbefen.xml", "Skeletal_system/skeletal.xml", "Skeletal_system");
	}
}

/*
 * The extra data of the urinary system's parts (see public_extra_data): GET_EXTRA_DATA_uninary is the
 * coroutine that the decoder starts by name.
 */
using System.Collections;

public class public_extra_data_Uninary : public_extra_data {

	public IEnumerator GET_EXTRA_DATA_uninary(string ID_FOR_ELEMENT){
		return GET_EXTRA_DATA(ID_FOR_ELEMENT, "uninary_valbefen.xml", "Urinary_system/uninary.xml", "Uninary_System");
	}
}

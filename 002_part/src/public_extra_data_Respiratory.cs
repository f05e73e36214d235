/*
 * The extra data of the respiratory system's parts (see public_extra_data): GET_EXTRA_DATA_respiratory is the
 * coroutine that the decoder starts by name.
 */
using System.Collections;

public class public_extra_data_Respiratory : public_extra_data {

	public IEnumerator GET_EXTRA_DATA_respiratory(string ID_FOR_ELEMENT){
		return GET_EXTRA_DATA(ID_FOR_ELEMENT, "respiratory_valbefen.xml", "Respiratory_system/respiratory.xml", "Respiratory_System");
	}
}

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	/// <summary>
	/// Portuguese names of the languages offered in the language columns; Idioma_Converter maps each
	/// three-letter code to one of them. Not serialized.
	/// </summary>
	public enum LanguageCode_Type_PT
	{
		Português,
		Inglês,
		Alemão,
		Búlgaro,
		Checo,
		Dinamarquês,
		Eslovaco,
		Esloveno,
		Estónio,
		Espanhol,
		Finlandês,
		Francês,
		Grego,
		Holandês,
		Húngaro,
		Irlandês,
		Italiano,
		Letão,
		Lituano,
		Maltês,
		Polaco,
		Romeno,
		Sueco
	}
}

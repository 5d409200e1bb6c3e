/*
 * Outcome codes: ok is 0, error 1, and unknow -1 for not yet known.
 */
namespace EncoderConfiguration
{
	enum Result : int
	{
		ok , 
		error	,
		unknow = -1 
	}
}

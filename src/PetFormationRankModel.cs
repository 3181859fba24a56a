/*
 * Config-loaded rank row that adds no fields to its base class.
 */
using GameSprotoType;

[CSVModel("conf_cli_pet_rank")]
public class PetFormationRankModel : LiteModel
{

}

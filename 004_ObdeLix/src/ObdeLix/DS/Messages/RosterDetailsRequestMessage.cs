/*
 * The request holds one Roster_DetailsDS in a public field, and the response adds no members to
 * ResponseMessage.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class RosterDetailsRequestMessage : RequestMessage
    {
        public Roster_DetailsDS rosterDetailsDS;
        public RosterDetailsRequestMessage()
        {

        }
    }

    public class RosterDetailsResponseMessage : ResponseMessage
    {
        
        public RosterDetailsResponseMessage()
        {

        }
    }

}

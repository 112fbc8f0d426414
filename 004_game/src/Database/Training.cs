/*
 * Builds client-side training and training-seat entries from server records. Each resolves its
 * training template and category, then turns the template's bonus list into reward chests, one per
 * distinct chest id. Chest id 4 gets a locally built description, tooltip and icon. A Training
 * also gathers the owned cards seated in it and reports its remaining time from start_time and the
 * template's required time.
 */
using game.net.data.StoC;
using Database;

namespace Database
{
    public class Training : _character_training
    {
        public Training(db_character_training d)
        {
            Set(d);

            this.template = Global.getTemplate("training", d.idtraining) as _training;
            this.category = Global.getTemplate("training_category", this.template.category) as _training_category;

            // The chest list starts empty for each object, so this inner search only catches
            // repeated chest ids within the template. The first bonus for each id wins and later
            // duplicates are skipped.
            for (int i = 0; i < this.template.m_training_bonuss.Count; i++)
            {
                bool find = false;
                for (int j = 0; j < chests.Count; j++)
                {
                    if (chests[j].id == this.template.m_training_bonuss[i].idchest)
                    {
                        find = true; 
                        break;
                    }
                }

                if (find) continue;

                Treasure treasure = new Treasure(this.template.m_training_bonuss[i].treasure_type, this.template.m_training_bonuss[i].param0, this.template.m_training_bonuss[i].param1, (uint)this.template.m_training_bonuss[i].idchest);
                this.chests.Add(treasure);
                // Chest id 4 gets a locally built treasure template instead of a looked-up one.
                // Its description and tooltip come from text entries 113 and 114, and it uses a
                // fixed icon path.
                if (this.template.m_training_bonuss[i].idchest == 4)
                {
                    treasure.template = new _treasure_type();
                    treasure.template.desc = Global.getText(113);
                    treasure.template.tooltip = Global.getText(114);
                    treasure.m_icon = "icon/etc/sp_treasure";
                }
            }

            // Collects every owned card whose training_seat equals this training's id.
            foreach (Card i in Global.character_.cards.Values)
            {
                if (i.training_seat == this.id)
                {
                    this.cards.Add(i);
                }
            }
        }

        public global::LeanList<Treasure> special_bonuss;
        public _training template;
        public _training_category category;
        public global::LeanList<Treasure> chests = new global::LeanList<Treasure>();
        public global::LeanList<Card> cards = new global::LeanList<Card>();

        public uint remain_time
        {
            get 
            {
                // A start_time still in the future reports the full required time.
                if (TimeUtil.Now < this.start_time)
                    return this.template.require_time;

                // Once the elapsed time reaches require_time the result is clamped to 0. For
                // example, require_time 600, start_time 100 and now 400 give 300, while now 800
                // gives 0.
                if (template.require_time <= TimeUtil.Now - this.start_time)
                    return 0;

                return (template.require_time - (TimeUtil.Now - this.start_time)); 
    
            }
        }

    }

    /// <summary>
    /// Builds chests with the same rules as Training, but gathers no cards and has no
    /// remaining-time property.
    /// </summary>
    public class TrainingSeat : _character_training_seat
    {
        public TrainingSeat(db_character_training_seat d)
        {
            Set(d);

            this.template = Global.getTemplate("training", d.idtraining) as _training;
            this.category = Global.getTemplate("training_category", this.template.category) as _training_category;
            for (int i = 0; i < this.template.m_training_bonuss.Count; i++)
            {
                bool find = false;
                for (int j = 0; j < chests.Count; j++)
                {
                    if (chests[j].id == this.template.m_training_bonuss[i].idchest)
                    {
                        find = true; 
                        break;
                    }
                }

                if (find) continue;

                Treasure treasure = new Treasure(this.template.m_training_bonuss[i].treasure_type, this.template.m_training_bonuss[i].param0, this.template.m_training_bonuss[i].param1, (uint)this.template.m_training_bonuss[i].idchest);
                this.chests.Add(treasure);
                if (this.template.m_training_bonuss[i].idchest == 4)
                {
                    treasure.template = new _treasure_type();
                    treasure.template.desc = Global.getText(113);
                    treasure.template.tooltip = Global.getText(114);
                    treasure.m_icon = "icon/etc/sp_treasure";
                }
            }
        }

        public _training template;
        public _training_category category;
        public global::LeanList<Treasure> chests = new global::LeanList<Treasure>();
    }
}

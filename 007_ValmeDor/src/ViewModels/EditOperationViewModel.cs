/*
 * Edits a working copy of an operation: the constructor maps the given operation onto a fresh
 * OperationViewModel, and edits touch only that copy until SaveChanges maps it back. A
 * FormulaEngine, fed with parameters generated from the operation's entity, checks the labor and
 * condition formulas. Each error description is stored in a property that raises PropertyChanged.
 * SetEntity adds the entity's parameters to the engine before the labor formula is validated.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Fabrication;
using ValmeDor.MiddleTier;

namespace ValmeDor.ViewModels
{
    public class EditOperationViewModel : INotifyPropertyChanged
    {
        private readonly OperationViewModel _oldOperation;
        public OperationViewModel Operation { get; } = new OperationViewModel();
        public ShopConfigurationViewModel ShopConfigurationViewModel { get; private set; }

        private readonly FormulaEngine _formulaEngine = new FormulaEngine();

        public EditOperationViewModel(OperationViewModel operation, ShopConfigurationViewModel shopConfiguration)
        {
            _oldOperation = operation;
            ShopConfigurationViewModel = shopConfiguration;

            // Mapping must happen before SetEntity, because the entity passed there is read from
            // the freshly mapped copy.
            AutoMapperWrapper.Mapper.Map(_oldOperation, Operation);
            SetEntity(Operation.Entity);
        }

        public void SetEntity(Entity entity)
        {
            // A null entity leaves the operation, the engine's parameters and the current error
            // unchanged.
            if (entity == null)
                return;

            Operation.Entity = entity;
            // Parameters are added before validation so the labor formula is checked against this
            // entity's values.
            _formulaEngine.AddParameters(Operation.Entity.GenerateFormulaParameters(true));
            
            ValidateLaborFormula(Operation.LaborFormula);
        }

        private string _formulaError;
        public string LaborFormulaError
        {
            get { return _formulaError; }
            set
            {
                // An equal value returns early, so no PropertyChanged is raised for an unchanged
                // error.
                if (value == _formulaError)
                    return;

                _formulaError = value;
                OnPropertyChanged();
            }
        }

        private string _conditionFormulaError;
        public string ConditionFormulaError
        {
            get { return _conditionFormulaError; }
            set
            {
                if (value == _conditionFormulaError)
                    return;

                _conditionFormulaError = value;
                OnPropertyChanged();
            }
        }

        public void ValidateLaborFormula(string formula)
        {
            var result = _formulaEngine.Evaluate(formula, true);
            LaborFormulaError = result.ErrorDescription;
        }

        public void ValidateConditionFormula(string formula)
        {
            var result = _formulaEngine.Evaluate(formula, false);
            ConditionFormulaError = result.ErrorDescription;
        }

        public void SaveChanges()
        {
            // While a labor error is present, the original operation stays untouched and the
            // copy's edits are not written back.
            if (LaborFormulaError == null)
            {
                AutoMapperWrapper.Mapper.Map(Operation, _oldOperation);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

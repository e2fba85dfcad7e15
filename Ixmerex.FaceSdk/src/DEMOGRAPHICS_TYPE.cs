namespace Ixmerex.FaceSdk {

/**
@brief The list of available Demographics algorithm implementations.
*/
public enum DEMOGRAPHICS_TYPE {
  /**
  The ALG1 algorithm implementation type is built on top of first-generation demographics estimators:

  Age:

  - Age estimation works well for age between 13 and 70 years,
  - Age estimation can work for extreme high age or for person below 13 years.

  Gender:

  - If accuracy of gender estimation is very important, then use **ALG2** model.

  Files: ``demographics_ALG1.conf``, ``demographics_ALG1.wgt``.
  */
  ALG1,
  /**
  The ALG2 algorithm implementation type is built on top of second-generation demographics estimators:

  Age:

  - Age estimation has improved over ALG1 since we have added new training data. In test dataset:

    - Pearson's correlation for real data has grown from 0.869 to 0.881,
    - Standard deviation and other metrics are still within limits specified for ALG1,
    - MAE has improved from 5.5 to 5.3.

  - Age estimation also works comparable to ALG1 for people with birthday.

  Gender:

  - Gender estimation has improved over ALG1 since we have added new training data. In test dataset:

    - ROC AUC has improved from 0.9864 to 0.9876,
    - At FPR=10^-3, TPR is almost the same (from 95.98% to 95.99%),
    - At FPR=10^-4, TPR has improved from 94.63% to 95.23%.

  Files: ``demographics_ALG2.conf``, ``demographics_ALG2.wgt``.
  */
  ALG2,
  /**
  The ALG3 algorithm implementation type is built on top of third-generation demographics estimators:

  Age:

  - Age estimation has improved over ALG2 since we have added new training data. In test dataset:

    - Pearson's correlation for real data has grown from 0.89 to 0.909,
    - Standard deviation has shorten from 5.755 to 5.231,
    - MAE has improved from 5.625 to 5.527.

  - Age estimation also works comparable to ALG1 for people with birthday.

  Gender:

  - Gender estimation has improved over ALG2 since we have added new training data. In test dataset:

    - At FPR=10^-3, TPR has improved from 94.0% to 98.89%,
    - At FPR=10^-4, TPR has improved from 83.57% to 96.41%.

  Files: ``demographics_ALG3.conf``, ``demographics_ALG3.wgt``.
  */
  ALG3,
  /**
  The default algorithm implementation type.
  */
  DEFAULT = ALG1
}

}
